#!/usr/bin/env bash
# Starts the site on http://127.0.0.1:8080: the SQL Server stand-in, fastcgi-mono-server4 and nginx. Ctrl-C stops all three.
set -eu
cd "$(dirname "$0")"
root=$(pwd)
run=$(mktemp -d)
trap 'kill $(jobs -p) 2>/dev/null; rm -rf "$run"' EXIT
trap exit INT TERM
wait_for() { until (: > "/dev/tcp/127.0.0.1/$1") 2>/dev/null; do sleep 0.2; done; }

dotnet build SilverlightDemo.slnx -v q -nologo
mono stubs/SqlServer/bin/Debug/net48/SqlServer.exe 1433 SilverlightDemo.Web/App_Data/Demo.db SilverlightDemo.Web/App_Data/Demo.sql &
fastcgi-mono-server4 /applications=/:"$root/SilverlightDemo.Web" /socket=tcp:127.0.0.1:9000 &
wait_for 1433
wait_for 9000
nginx -p "$root/" -c nginx.conf -g "daemon off; pid $run/nginx.pid; error_log stderr;" &
wait_for 8080
echo "Serving http://127.0.0.1:8080/Default.aspx and http://127.0.0.1:8080/MyService.svc; Ctrl-C stops."
wait
