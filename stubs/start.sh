#!/usr/bin/env bash
# Starts the stand-in back end on 127.0.0.1:9521: nginx in front of Debian's mono-fastcgi-server4, with a new
# database from server/schema.sql. Build it first: dotnet build stubs/server/StandIn.csproj
set -e
cd "$(dirname "$0")"
here=$(pwd)
mkdir -p run
rm -rf server/App_Data
cat > run/nginx.conf <<CONF
worker_processes 1;
pid $here/run/nginx.pid;
error_log $here/run/nginx-error.log;
events { worker_connections 64; }
http {
  access_log off;
  client_max_body_size 100m;
  client_body_buffer_size 100m;
  fastcgi_max_temp_file_size 0;
  server {
    listen 127.0.0.1:9521;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass 127.0.0.1:9522;
    }
  }
}
CONF
nohup fastcgi-mono-server4 /applications=/:"$here/server" /socket=tcp:127.0.0.1:9522 > run/fastcgi.log 2>&1 &
echo $! > run/fastcgi.pid
nginx -p "$here/run" -c "$here/run/nginx.conf"
for i in $(seq 1 60); do
  if curl -sf -o /dev/null http://127.0.0.1:9521/ccsPcService/ccsUserLogin.asmx; then echo "stand-in started"; exit 0; fi
  sleep 1
done
echo "stand-in did not answer; see stubs/run/*.log" >&2
exit 1
