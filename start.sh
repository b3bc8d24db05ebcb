#!/usr/bin/env bash
# Starts the site on http://127.0.0.1:8080/ with its stand-ins: the SQL Server stand-in (fresh
# database from db/schema.sql and stubs/sample.sql), the SMS gateway stand-in, the FastCGI Mono
# server and nginx. Run `make` first. Stops everything on Ctrl-C or when it is killed.
set -u
cd "$(dirname "$0")"
top=$PWD
mkdir -p run /tmp/messagecentre/mail
rm -f run/sms.jsonl
trap 'kill $(jobs -p) 2>/dev/null; wait' EXIT INT TERM
mono stubs/bin/SqlServer.exe --port 14330 --db run/college.db db/schema.sql stubs/sample.sql > run/sqlserver.log 2>&1 &
python3 stubs/smsgateway.py 18081 run/sms.jsonl > run/smsgateway.log 2>&1 &
MONO_IOMAP=all fastcgi-mono-server4 /applications=/:"$top/site" /socket=tcp:127.0.0.1:9000 > run/fastcgi.log 2>&1 &
cat > run/nginx.conf <<CONF
daemon off;
worker_processes 1;
pid $top/run/nginx.pid;
error_log $top/run/nginx-error.log;
events { }
http {
    access_log off;
    client_body_temp_path $top/run/nginx-body;
    client_max_body_size 20m;
    server {
        listen 127.0.0.1:8080;
        root $top/site;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass 127.0.0.1:9000;
        }
    }
}
CONF
nginx -c "$top/run/nginx.conf" &
echo "Message centre: http://127.0.0.1:8080/login.aspx?collegecode=13&usercode=admin"
wait
