#!/usr/bin/env bash
# Starts or stops the stand-ins: maps the maker's three host names to this machine in
# /etc/hosts (once), builds Server.exe and Update.exe with mcs, and runs Server.exe on port 80.
# Usage: stubs.sh start|stop
set -e
here=$(cd "$(dirname "$0")" && pwd)
case "$1" in
start)
    grep -q "www.sitehub.example" /etc/hosts || echo "127.0.0.1 www.sitehub.example helper.stats-host.example api.stats-host.example" >> /etc/hosts
    mcs -nologo -out:"$here/Server.exe" "$here/Server.cs"
    mcs -nologo -out:"$here/Update.exe" "$here/Update.cs"
    mono "$here/Server.exe" "$here/data.txt" "$here/posts.log" > "$here/server.log" 2>&1 &
    echo $! > "$here/server.pid"
    for i in $(seq 50); do
        (exec 3<>/dev/tcp/127.0.0.1/80) 2>/dev/null && exit 0
        sleep 0.2
    done
    echo "stand-in server did not start:" >&2; cat "$here/server.log" >&2; exit 1
    ;;
stop)
    [ -f "$here/server.pid" ] && kill "$(cat "$here/server.pid")" 2>/dev/null || true
    rm -f "$here/server.pid"
    ;;
esac
