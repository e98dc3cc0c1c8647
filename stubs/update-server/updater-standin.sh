#!/bin/sh
# Stand-in for "RV1000升级程序.exe", the separate updater program that FrmUpdate downloads
# from the update server and starts with Process.Start; that program is not on this machine.
# stubs/update-server/serve.py serves this file under that name. It replaces nothing.
echo "RV1000升级程序 (stand-in): the real updater would fetch the files of UpdateList.xml here." "$@"
