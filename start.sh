#!/usr/bin/env bash
# Starts GarneVo on this machine and prints its URL: the SQL Server stand-in and the court service
# stand-in from stubs/, then fastcgi-mono-server4 behind nginx on 127.0.0.1 serving 002_GarneVo/src.
#   bash start.sh          build, start everything, print the service URL
#   bash start.sh stop     stop what it started
# GARNEVO_DB=path picks the SQLite file of the SQL Server stand-in (default .run/garnevo.db); it is
# made from 002_GarneVo/db/GarneVo.sql when it does not exist.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
run=$root/.run
mkdir -p "$run"

stop() {
  for f in "$run"/*.pid; do
    [ -e "$f" ] || continue
    kill "$(cat "$f")" 2>/dev/null || true
    rm -f "$f"
  done
}
if [ "${1:-}" = stop ]; then stop; exit 0; fi
stop

dotnet build "$root/GarneVo.slnx" -v q -nologo >"$run/build.log" 2>&1 || { cat "$run/build.log"; exit 1; }

launch() { # name, command...
  local name=$1; shift
  setsid "$@" >"$run/$name.log" 2>&1 < /dev/null &
  echo $! >"$run/$name.pid"
}
wait_port() { # port
  for _ in $(seq 1 100); do
    (echo >"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0
    sleep 0.2
  done
  echo "nothing listens on port $1; see $run/*.log" >&2; exit 1
}

launch sqlserver mono "$root/stubs/SqlServer/bin/SqlServerStandIn.exe" 14330 "${GARNEVO_DB:-$run/garnevo.db}" "$root/002_GarneVo/db/GarneVo.sql"
launch court mono "$root/stubs/CourtService/bin/CourtService.exe" 8089 "$run/court-marked.txt"
MONO_IOMAP=all launch fastcgi fastcgi-mono-server4 /applications=/:"$root/002_GarneVo/src/" /socket=tcp:127.0.0.1:9000
mkdir -p "$run/nginx"
cat >"$run/nginx.conf" <<CONF
daemon off;
user root;
pid $run/nginx/nginx.pid;
error_log $run/nginx/error.log;
events {}
http {
  client_body_temp_path $run/nginx/body;
  fastcgi_temp_path $run/nginx/fastcgi;
  access_log off;
  server {
    listen 127.0.0.1:8088;
    root $root/002_GarneVo/src;
    # getpdf's files, served as IIS would: without regard to the case of the extension
    location /PDF/ { rewrite ^(.+)\.PDF\$ \$1.pdf break; }
    location / {
      fastcgi_pass 127.0.0.1:9000;
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
    }
  }
}
CONF
launch nginx nginx -c "$run/nginx.conf" -p "$run/nginx"
for port in 14330 8089 9000 8088; do wait_port $port; done
curl -sf -o /dev/null -H 'Content-Type: text/xml; charset=utf-8' -H 'SOAPAction: "http://tempuri.org/IService1/GetData"' \
  --data '<s:Envelope xmlns:s="http://schemas.xmlsoap.org/soap/envelope/"><s:Body><GetData xmlns="http://tempuri.org/"><value>5</value></GetData></s:Body></s:Envelope>' \
  "http://127.0.0.1:8088/Service1.svc" || { echo "Service1.svc did not answer GetData; see $run/fastcgi.log" >&2; exit 1; }
echo "http://127.0.0.1:8088/Service1.svc"
