#!/usr/bin/env bash
# Installs, builds and starts the site on http://127.0.0.1:8080/; FRESH=1 empties the database.
set -e
cd "$(dirname "$0")"
packages="mono-complete mono-fastcgi-server4 nginx-light postgresql"
dpkg -s $packages >/dev/null 2>&1 || { apt-get update; DEBIAN_FRONTEND=noninteractive apt-get install -y $packages; }
dotnet build src -v q
pkill -f fastcgi-mono-server4 && sleep 1
kill $(cat /tmp/deliverable2/nginx.pid 2>/dev/null) 2>/dev/null && sleep 1
service postgresql start
[ -n "$FRESH" ] && su postgres -c "dropdb --if-exists deliverable2"
su postgres -c "psql -qc \"create role deliverable2 login password 'deliverable2'\"; createdb -O deliverable2 deliverable2" 2>/dev/null || true
mkdir -p /tmp/deliverable2
setsid fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 >/tmp/deliverable2/mono.log 2>&1 &
nginx -c "$PWD/nginx.conf"
for i in $(seq 60); do curl -sf -o /dev/null http://127.0.0.1:8080/Home/About && break; sleep 1; done
echo "The shop runs at http://127.0.0.1:8080/"
