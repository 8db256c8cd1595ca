#!/usr/bin/env bash
# Builds the site, starts MariaDB with the two databases, then fastcgi-mono-server4 and nginx on http://127.0.0.1:8080/.
set -e
cd "$(dirname "$0")"
root=$(pwd)
dotnet build src/PROJETO.csproj -nologo -v q
mysqladmin ping --silent 2>/dev/null || service mariadb start
mysql -uroot <<SQL
CREATE DATABASE IF NOT EXISTS bririvik_castelo;
CREATE DATABASE IF NOT EXISTS bririvik_AM;
CREATE USER IF NOT EXISTS 'bririvik'@'%' IDENTIFIED BY 'bririvik';
GRANT ALL ON bririvik_castelo.* TO 'bririvik'@'%';
GRANT ALL ON bririvik_AM.* TO 'bririvik'@'%';
SQL
mysql -uroot bririvik_castelo < db/bririvik_castelo.sql
mysql -uroot bririvik_AM < db/bririvik_AM.sql
# fastcgi-mono-server4 keeps the old bin/ loaded: restart it after a build.
pkill -f fastcgi-mono-server4 || true
nohup fastcgi-mono-server4 /applications=/:"$root"/src/ /socket=tcp:127.0.0.1:9000 > /tmp/PROJETO-fastcgi.log 2>&1 &
cat > /tmp/PROJETO-nginx.conf <<CONF
pid /tmp/PROJETO-nginx.pid;
error_log /tmp/PROJETO-nginx.log;
events {}
http {
    access_log off;
    server {
        listen 127.0.0.1:8080;
        root $root/src;
        location / {
            fastcgi_pass 127.0.0.1:9000;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
nginx -c /tmp/PROJETO-nginx.conf -s stop 2>/dev/null || true
sleep 1
nginx -c /tmp/PROJETO-nginx.conf
# The first request compiles the pages: wait for it.
for i in $(seq 120); do curl -sf -o /dev/null http://127.0.0.1:8080/Login.aspx && break; sleep 1; done
echo "http://127.0.0.1:8080/"
