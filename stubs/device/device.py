#!/usr/bin/env python3
"""Stand-in for the devices RV2000 talks to over its serial port (no real device exists here).

It opens a pseudo-terminal, puts it in raw mode, links PATH to its slave side and answers the
program's requests until killed, one log line per request on stdout:

    python3 device.py --link PATH [--product SM9999B] [--records FILE] [--save-tft DIR]

It plays, by the first bytes of each request:
  - a Modbus RTU sensor module / data recorder (address from register 102, default 1):
    03 read, 06 write, 16 write (standard echo), 0x25 scan (address 0 or own),
    0x24 CAN-sensor search (address FF), 0x27 record pages (2048 raw bytes per page);
    Modbus ASCII (':' ... LRC CR LF) for the same functions;
  - the 7-inch TFT display (address FA): FA 36 download start/soft reset, the 4096-byte pages
    after it, FA 35 and other FA command frames (echoed), FA 12 picture frames of 4009 bytes;
  - the USB-CAN adapter (30-byte AA 55 fn ... sum 88 frames);
  - anything else (e.g. the dot-matrix LED) gets a text line "OK <what was received>".

Register map: 0..N-1 live channel values (temperature-like 20.0..30.0 C times 10, a small step
on every read); 97..106 registration block (version, back code, front code, type code, channel
count, address, baud code, comm mode, protocol, upload interval); 131..136 the recorder clock
(year, month, day, hour, minute, second; a 16-register write of 3 registers at 131 carries the
six bytes YY MM DD hh mm ss); 137/138 record count high/low word (writing a smaller count, e.g.
zeros, drops records); 139 storage interval; 140..213 the network block; everything else is a
plain holding register.  The device is a data recorder when --records is given or the product
prefix is SR: its multi-register reads inside the general settings rows (registers 97..130,
except the 10-register registration read) then carry a two-byte byte count, so the data starts
one byte later, where the recorder screen reads it.

Record file (--records): one record per line, "YYYY-MM-DD HH:MM:SS,v1,v2,...", the values being
the raw 16-bit numbers the recorder stores (the program shows them times the channel factor,
e.g. 253 -> 25.30 for a x0.1 channel); missing values are 0, extra ones are dropped; blank lines
and lines starting with '#' are skipped.  Records are numbered from 1 in file order and stored
as 23 21 NN, 3-byte id, YY MM DD hh mm ss, big-endian values, padded with FF to 16/32/64/128/256
bytes by the channel count NN; unused memory reads FF.
"""
import argparse
import datetime
import os
import random
import re
import select
import signal
import sys
import time
import tty

FRONT = [a + b for a in 'SKQ' for b in 'MDRZGWCNLU']   # codes 1..30, as Frm_Main.GetTypeFront
BACK = 'BMVCTWLSNAGI'                                    # codes 1..12, as Frm_Main.GetSonType
CHANNELS = {9999: 24}                                    # channel count by type code, else 4
REC_YEAR, REC_COUNT, NET_REG = 131, 137, 140
TEXT = {142: 16, 158: 16, 174: 16, 190: 8, 198: 8, 206: 8}   # text fields of the network block
PAGE, TFT_PAGE, GAP = 2048, 4096, 0.3


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return bytes([crc & 0xFF, crc >> 8])


def rtu(body):
    return bytes(body) + crc16(body)


def hexs(data, limit=24):
    s = ' '.join('%02X' % b for b in data[:limit])
    return s + (' ... (%d bytes)' % len(data) if len(data) > limit else '')


def words(data):
    return [(data[i] << 8) | (data[i + 1] if i + 1 < len(data) else 0) for i in range(0, len(data), 2)]


def text_regs(text, nregs):
    return words(text.encode('ascii').ljust(nregs * 2, b'\0')[:nregs * 2])


class Device:
    def __init__(self, product, records, save_dir):
        m = re.fullmatch(r'([A-Z]{2})(\d+)([A-Z])', product)
        if not m or m.group(1) not in FRONT or m.group(3) not in BACK:
            sys.exit('unknown product ' + product)
        front, code, back = FRONT.index(m.group(1)) + 1, int(m.group(2)), BACK.index(m.group(3)) + 1
        self.n = CHANNELS.get(code, 4)
        self.recorder = records is not None or m.group(1) == 'SR'
        self.save_dir = save_dir
        self.reg = {}
        for a, w in enumerate([1709, back, front, code, self.n, 1, 3, 0, 2, 1], 97):
            self.reg[a] = w
        self.reg[139] = 60
        self.reg[NET_REG] = 8080
        texts = ['127.0.0.1', 'RV', '0001', product + '-0001', 'wifi', '12345678']
        for (a, n), s in zip(TEXT.items(), texts):
            for i, w in enumerate(text_regs(s, n)):
                self.reg[a + i] = w
        self.live = [random.randint(200, 300) for _ in range(self.n)]
        self.clock = datetime.timedelta(0)
        self.rec_size = next((s for lim, s in [(2, 16), (10, 32), (26, 64), (58, 128)] if self.n <= lim), 256)
        self.records = [] if records is None else self.load(records)
        self.build_memory()
        self.dl = None          # TFT download in progress
        self.dl_count = 0
        self.picture = {}       # picture pages by index
        self.can = {'mode': 0, 'baud': 0, 'auto': 1, 'filters': set(), 'tx': 0}

    # ---- records ----
    def load(self, path):
        out = []
        for line in open(path, encoding='utf-8'):
            line = line.strip()
            if not line or line.startswith('#'):
                continue
            parts = line.split(',')
            t = datetime.datetime.strptime(parts[0].strip(), '%Y-%m-%d %H:%M:%S')
            vals = [int(v) & 0xFFFF for v in parts[1:self.n + 1]]
            out.append((t, vals + [0] * (self.n - len(vals))))
        return out

    def build_memory(self):
        mem = bytearray()
        for i, (t, vals) in enumerate(self.records, 1):
            r = bytes([0x23, 0x21, self.n, i >> 16 & 255, i >> 8 & 255, i & 255, t.year - 2000,
                       t.month, t.day, t.hour, t.minute, t.second])
            r += b''.join(v.to_bytes(2, 'big') for v in vals)
            mem += r.ljust(self.rec_size, b'\xff')
        self.mem = bytes(mem)

    def page(self, p):
        start = (max(p, 1) - 1) * PAGE
        return self.mem[start:start + PAGE].ljust(PAGE, b'\xff')

    # ---- registers ----
    def now(self):
        return datetime.datetime.now() + self.clock

    def set_clock(self, fields):
        y, mo, d, h, mi, s = fields
        try:
            t = datetime.datetime(y + 2000 if y < 100 else y, mo, d, h, mi, s)
        except ValueError:
            return
        self.clock = t - datetime.datetime.now()

    def read(self, a):
        if a < self.n:
            self.live[a] = min(300, max(200, self.live[a] + random.randint(-3, 3)))
            return self.live[a]
        if REC_YEAR <= a < REC_YEAR + 6:
            t = self.now()
            return [t.year, t.month, t.day, t.hour, t.minute, t.second][a - REC_YEAR]
        if a in (REC_COUNT, REC_COUNT + 1):
            n = len(self.records)
            return n >> 16 if a == REC_COUNT else n & 0xFFFF
        return self.reg.get(a, 0)

    def write(self, start, values, raw=b''):
        if start == REC_YEAR and len(values) == 3:      # Btn_WriteClock: YY MM DD hh mm ss
            self.set_clock(list(raw[:6]))
            return
        if raw and start in TEXT:                       # a text write replaces the whole field
            for a in range(start, start + TEXT[start]):
                self.reg[a] = 0
        for a, w in enumerate(values, start):
            if REC_YEAR <= a < REC_YEAR + 6:
                t = self.now()
                f = [t.year, t.month, t.day, t.hour, t.minute, t.second]
                f[a - REC_YEAR] = w
                self.set_clock(f)
            elif a in (REC_COUNT, REC_COUNT + 1):
                n = len(self.records)
                n = (w << 16 | n & 0xFFFF) if a == REC_COUNT else (n & 0xFF0000 | w)
                if n < len(self.records):
                    self.records = self.records[:n]
                    self.build_memory()
            else:
                self.reg[a] = w

    # ---- Modbus (RTU and ASCII share this) ----
    def modbus(self, f):
        """f: request without CRC/LRC. Returns (reply body, whether it gets a CRC) or None."""
        addr, fn, own = f[0], f[1], self.reg[102] & 0xFF
        if fn == 0x25 and addr in (0, own):
            return [own, 0x25, 0, own, self.reg[103] & 0xFF, 0, self.reg[100] >> 8, self.reg[100] & 0xFF], True
        if fn == 0x24 and addr in (0xFF, own):
            return [own] + list(f[1:6]), True
        if addr != own or len(f) < 6:
            return None
        start, count = f[2] << 8 | f[3], f[4] << 8 | f[5]
        if fn == 3:
            data = b''.join(self.read(a).to_bytes(2, 'big') for a in range(start, start + count))
            if self.recorder and count > 1 and start >= 97 and start + count <= REC_YEAR \
                    and (start, count) != (97, 10):
                return [own, 3, len(data) >> 8, len(data) & 255] + list(data), True
            return [own, 3, len(data) & 255] + list(data), True
        if fn == 6:
            self.write(start, [count])
            return list(f[:6]), True
        if fn == 16:
            raw = bytes(f[7:7 + f[6]])
            self.write(start, words(raw)[:count], raw)
            return list(f[:6]), True
        if fn == 0x27:
            return list(b''.join(self.page(p) for p in range(start, start + max(count, 1)))), False
        return [own, fn | 0x80, 1], True

    # ---- TFT display ----
    def tft(self, f):
        fn = f[1]
        if fn == 0x36 and f[2] == 1:
            self.finish_download('soft reset')
            return None, 'soft reset'
        if fn == 0x36:
            size = f[3] << 16 | f[4] << 8 | f[5]
            held = 0                                   # each download starts at offset 0
            total = -(-(held + size) // TFT_PAGE) * TFT_PAGE
            self.dl = {'type': f[2], 'size': size, 'held': held, 'total': total, 'data': bytearray()}
            ack = [0xFA, 0x36, f[2], 0x05, held >> 8, held & 255, f[3], f[4], f[5]]
            return rtu(ack), 'download type %d, %d bytes, %d pages' % (f[2], size, total // TFT_PAGE)
        if fn == 0x35:
            idx, x, y = f[2] >> 4, (f[3] >> 4) << 8 | f[4], (f[3] & 15) << 8 | f[5]
            return rtu(f[:6]), 'point %d at %d,%d' % (idx + 1, x, y)
        return rtu(f[:6]), 'command %02X' % fn

    def download_data(self, data):
        d = self.dl
        before = len(d['data']) // TFT_PAGE
        d['data'] += data
        if len(d['data']) // TFT_PAGE > before:
            log('download page %d of %d' % (len(d['data']) // TFT_PAGE, d['total'] // TFT_PAGE))
        if len(d['data']) >= d['total']:
            self.finish_download('complete')

    def finish_download(self, why):
        d, self.dl = self.dl, None
        if d is None:
            return
        body = bytes(d['data'][d['held']:d['held'] + d['size']])
        note = 'download type %d %s: %d of %d bytes' % (d['type'], why, len(body), d['size'])
        if self.save_dir:
            self.dl_count += 1
            path = os.path.join(self.save_dir, 'tft_%02d_type%d.bin' % (self.dl_count, d['type']))
            with open(path, 'wb') as fh:
                fh.write(body)
            note += ' -> ' + path
        log(note)

    def picture_frame(self, f):
        count, index, size = f[3] << 8 | f[4], f[5] << 8 | f[6], f[7] << 8 | f[8]
        self.picture[index] = bytes(f[9:9 + min(size, 4000)])
        if self.save_dir:
            with open(os.path.join(self.save_dir, 'picture.bin'), 'wb') as fh:
                fh.write(b''.join(self.picture[i] for i in sorted(self.picture)))
        done = len(self.picture)
        return rtu([0xFA, 0x12, count >> 8, count & 255, done >> 8, done & 255]), \
            'picture page %d of %d' % (index + 1, count)

    # ---- USB-CAN adapter ----
    def can_frame(self, f):
        if sum(f[:28]) & 0xFF != f[28] or f[29] != 0x88:
            return None, 'CAN frame with bad sum'
        c, fn = self.can, f[2]
        if fn == 1:
            brp, q = f[6] << 8 | f[7], 1 + f[4] + f[5]
            c.update(mode=f[3], auto=0 if f[8] else 1, baud=36000000 // (brp * q) if brp else 0)
            note = 'settings, %d bit/s' % c['baud']
        elif fn == 2:
            (c['filters'].add if f[4] else c['filters'].discard)(f[3])
            note = 'filter %d %s' % (f[3], 'on' if f[4] else 'off')
        elif fn == 4:
            c.update(tx=0, filters=set())
            note = 'reset'
        elif fn == 3:
            c['tx'] += 1
            out = [0xAA, 0x55, 0x03] + list(f[3:19]) + [0] * 9
            return bytes(out + [sum(out) & 0xFF, 0x88]), 'CAN frame %d looped back' % c['tx']
        else:
            return None, 'CAN function %02X' % fn
        b = c['baud']
        out = [0xAA, 0x55, 0x01, len(c['filters']), 0, 0, 0, 0, 0, 0, b >> 16 & 255, b >> 8 & 255, b & 255]
        out += list(c['tx'].to_bytes(4, 'big') * 2) + [0, 0, 0, 0, c['mode'], c['auto'], 0]
        return bytes(out + [sum(out) & 0xFF, 0x88]), note + ' -> status'

    # ---- one request ----
    def handle(self, kind, f):
        if kind == 'ascii':
            try:
                b = bytes.fromhex(f[1:].decode('ascii').strip())
            except ValueError:
                return self.handle('text', f)
            if len(b) < 3 or sum(b) & 0xFF:
                return None, 'ASCII frame with bad LRC'
            r = self.modbus(b[:-1])
            if r is None:
                return None, 'not for this address'
            body = bytes(r[0])
            return b':' + (body + bytes([-sum(body) & 0xFF])).hex().upper().encode() + b'\r\n', 'ascii'
        if kind == 'can':
            return self.can_frame(f)
        if kind == 'picture':
            return self.picture_frame(f)
        if kind == 'rtu':
            if f[0] == 0xFA:
                return self.tft(f)
            r = self.modbus(f[:-2])
            if r is None:
                return None, 'not for this address'
            return (rtu(r[0]) if r[1] else bytes(r[0])), 'fn %02X' % f[1]
        shown = f.decode('ascii') if all(32 <= b < 127 for b in f.strip(b'\r\n')) else hexs(f, 64)
        return b'OK ' + shown.strip().encode('ascii', 'replace') + b'\r\n', 'text'


def log(msg):
    print(time.strftime('%H:%M:%S ') + msg, flush=True)


def split(dev, buf):
    """Returns (kind, length) of the frame at the head of buf; length None = wait for more."""
    if dev.dl is not None:
        return 'data', min(len(buf), dev.dl['total'] - len(dev.dl['data']))
    if buf[0] == 0x3A:
        i = buf.find(b'\n')
        return 'ascii', (i + 1 if i >= 0 else None)
    if buf[:2] == b'\xaa\x55':
        return 'can', 30
    if buf[:2] == b'\xfa\x12':
        return 'picture', 4009
    if len(buf) < 7:
        return 'rtu', None
    return 'rtu', (9 + buf[6] if buf[1] == 16 else 8)


def serve(dev, fd):
    buf, last_rx, last_tx = b'', time.time(), 0.0
    while True:
        if select.select([fd], [], [], 0.02)[0]:
            buf += os.read(fd, 65536)
            last_rx = time.time()
        quiet = time.time() - last_rx
        if dev.dl is not None and quiet > 5:
            dev.finish_download('abandoned')
        while buf:
            kind, n = split(dev, buf)
            if kind == 'data':
                dev.download_data(buf[:n])
                buf = buf[n:]
                continue
            ok = n is not None and n <= len(buf)
            if ok and kind == 'rtu' and crc16(buf[:n - 2]) != buf[n - 2:n]:
                ok = False
            if not ok:
                if quiet < (0.05 if n is not None and n <= len(buf) else 0.3):
                    break
                kind, n = 'text', len(buf)
            frame, buf = buf[:n], buf[n:]
            reply, note = dev.handle(kind, frame)
            if reply:
                wait = last_tx + GAP - time.time()
                if wait > 0:
                    time.sleep(wait)
                view = memoryview(reply)
                while view:
                    view = view[os.write(fd, view):]
                last_tx = time.time()
            log('%-7s %s | %s%s' % (kind, hexs(frame), note,
                                    ' -> %s' % hexs(reply) if reply else ' (no reply)'))


def main():
    p = argparse.ArgumentParser(description=__doc__.split('\n')[0])
    p.add_argument('--link', required=True, help='symlink to create for the pty slave, e.g. COM7')
    p.add_argument('--product', default='SM9999B')
    p.add_argument('--records', help='record file for the recorder memory')
    p.add_argument('--save-tft', help='folder for TFT downloads received')
    a = p.parse_args()
    dev = Device(a.product, a.records, a.save_tft)
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.islink(a.link):
        os.unlink(a.link)
    os.symlink(os.ttyname(slave), a.link)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    log('%s on %s -> %s, %d channels, %d records%s' % (a.product, a.link, os.ttyname(slave), dev.n,
                                                      len(dev.records), ', recorder' if dev.recorder else ''))
    try:
        serve(dev, master)
    except KeyboardInterrupt:
        pass
    finally:
        if os.path.islink(a.link):
            os.unlink(a.link)


if __name__ == '__main__':
    main()
