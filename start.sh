#!/bin/bash
# Builds the site and serves it at http://127.0.0.1:8080/menucommentsetting.aspx
cd "$(dirname "$0")"
dotnet build src || exit 1
service mariadb start > /dev/null
mysql < db/schema.sql
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 > /dev/null 2>&1 &
nginx -p "$PWD" -c nginx.conf
