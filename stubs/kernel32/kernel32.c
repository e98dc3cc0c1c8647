/*
 * Stand-in for the Windows kernel32.dll INI functions GetPrivateProfileString and
 * WritePrivateProfileString that Frm_Main declares with [DllImport("kernel32")] for config.ini.
 * Mono on Linux loads this library as libkernel32.so from the program's folder.
 * Strings come and go as UTF-8 (Mono's default marshalling). Lines are "[section]" headers and
 * "key=value" entries; section and key names match case-insensitively, as on Windows.
 * Build: gcc -shared -fPIC -O2 -o libkernel32.so kernel32.c
 */
#include <ctype.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* 读入整个文件, 文件不存在时返回 NULL */
static char *load(const char *path)
{
    FILE *f = fopen(path, "rb");
    char *b;
    long n;
    if (!f)
        return NULL;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    rewind(f);
    b = malloc(n + 1);
    n = (long)fread(b, 1, n, f);
    b[n] = 0;
    fclose(f);
    return b;
}

/*
 * 在 [section] 中查找 key. 找到时返回该行开头, *eol 指向行尾 ('\n' 或结尾 0).
 * *ins 为该节最后一个非空行之后的位置 (新键插入处), 没有该节时为 NULL.
 */
static char *find(char *buf, const char *section, const char *key, char **eol, char **ins)
{
    char *p, *e, *s, *t, *q;
    int in = 0;
    *ins = NULL;
    for (p = buf; *p; p = *e ? e + 1 : e) {
        e = strchr(p, '\n');
        if (!e)
            e = p + strlen(p);
        for (s = p; s < e && isspace((unsigned char)*s); s++);
        for (t = e; t > s && isspace((unsigned char)t[-1]); t--);
        if (s == t)
            continue;
        if (*s == '[') {
            q = memchr(s, ']', t - s);
            in = q && (size_t)(q - s - 1) == strlen(section) && !strncasecmp(s + 1, section, q - s - 1);
        } else if (!in) {
            continue;
        } else if ((q = memchr(s, '=', t - s))) {
            for (t = q; t > s && isspace((unsigned char)t[-1]); t--);
            if ((size_t)(t - s) == strlen(key) && !strncasecmp(s, key, t - s)) {
                *eol = e;
                return p;
            }
        }
        if (in)
            *ins = *e ? e + 1 : e;
    }
    return NULL;
}

/* 读 key 的值到 ret (最多 size-1 字节加结尾 0, 不截断 UTF-8 字符); 没有时复制 def. 返回复制的字符数 */
int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *path)
{
    char *buf = load(path), *eol, *ins, *line = buf ? find(buf, section, key, &eol, &ins) : NULL;
    const char *v = def ? def : "";
    size_t n, i;
    int count = 0;
    if (line) {
        for (v = strchr(line, '=') + 1; v < eol && isspace((unsigned char)*v); v++);
        for (n = eol - v; n && isspace((unsigned char)v[n - 1]); n--);
    } else
        n = strlen(v);
    if (size > 0) {
        if (n > (size_t)size - 1)
            for (n = size - 1; n && ((unsigned char)v[n] & 0xC0) == 0x80; n--);
        memcpy(ret, v, n);
        ret[n] = 0;
        for (i = 0; i < n; i++)   /* 按 UTF-16 字符计数, 与 StringBuilder.Length 一致 */
            if (((unsigned char)v[i] & 0xC0) != 0x80)
                count += (unsigned char)v[i] >= 0xF0 ? 2 : 1;
    }
    free(buf);
    return count;
}

/* 写 key=val: 已有的键原位替换, 没有节或键时新建; val 为 NULL 时删除该键. 成功返回非 0 */
int64_t WritePrivateProfileString(const char *section, const char *key, const char *val, const char *path)
{
    char *buf = load(path), *eol, *ins, *line, *cr;
    const char *nl;
    FILE *f;
    if (!buf)
        buf = calloc(1, 1);
    nl = strstr(buf, "\r\n") ? "\r\n" : "\n";
    line = find(buf, section, key, &eol, &ins);
    if (!(f = fopen(path, "wb"))) {
        free(buf);
        return 0;
    }
    if (line) {
        fwrite(buf, 1, line - buf, f);
        cr = eol > line && eol[-1] == '\r' ? eol - 1 : eol;
        if (val)
            fprintf(f, "%s=%s%s", key, val, cr);
        else
            fputs(*eol ? eol + 1 : eol, f);
    } else if (!val) {
        fputs(buf, f);
    } else if (ins) {
        fwrite(buf, 1, ins - buf, f);
        fprintf(f, "%s%s=%s%s%s", ins[-1] == '\n' ? "" : nl, key, val, nl, ins);
    } else {
        fprintf(f, "%s%s[%s]%s%s=%s%s", buf, *buf && buf[strlen(buf) - 1] != '\n' ? nl : "",
                section, nl, key, val, nl);
    }
    free(buf);
    return fclose(f) == 0;
}
