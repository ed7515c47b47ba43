#!/bin/bash
# Builds the site and serves it on localhost:8080.
set -e
cd src/_workspaces/LANVORO/AuditionBuilder2012V2.0/AuditionBuilder2012
mkdir -p bin
mcs -t:library -out:bin/AuditionBuilder2012.dll -r:System.Web -r:System.Data -r:Mono.Data.Sqlite $(find . $OLDPWD/stubs -name '*.cs')
nginx -c $OLDPWD/nginx.conf
[ -f App_Data/AuditionBuilder.db ] || sqlite3 App_Data/AuditionBuilder.db < App_Data/AuditionBuilder.sql
exec fastcgi-mono-server4 --applications=/:$PWD --socket=tcp:127.0.0.1:9000
