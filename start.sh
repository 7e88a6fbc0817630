#!/bin/bash
# Serves the site at http://127.0.0.1:${PORT:-8080}/Discover/FCategory.aspx
cd "$(dirname "$0")"
SITE=src/post/UserControls
PORT=${PORT:-8080}
FCGI=${FCGI:-9000}
RUN=$PWD/${RUN:-run}
DB=$SITE/App_Data/WA
[ -f $DB.db ] || sqlite3 $DB.db < $DB.sql
mkdir -p "$RUN"
sed "s/8080/$PORT/; s/9000/$FCGI/" nginx.conf > "$RUN/nginx.conf"
fastcgi-mono-server4 /applications=/:$SITE /socket=tcp:127.0.0.1:$FCGI > "$RUN/mono.log" 2>&1 &
echo $! > "$RUN/mono.pid"
nginx -p "$RUN" -c "$RUN/nginx.conf"
