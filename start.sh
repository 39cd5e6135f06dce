#!/usr/bin/env bash
# Serves the site (src/, or $SITE) on http://127.0.0.1:${PORT:-8080}/ with nginx in front of
# fastcgi-mono-server4, which listens on the next port. Creates App_Data/coe.db from
# App_Data/schema.sql when it is missing. Stops both servers when it ends.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
site=$(cd "${SITE:-$here/src}" && pwd)
port=${PORT:-8080}
fastcgi_port=$((port + 1))
run=$(mktemp -d)
chmod 755 "$run"

[ -f "$site/App_Data/coe.db" ] || sqlite3 "$site/App_Data/coe.db" < "$site/App_Data/schema.sql"
sed -e "s|@RUN@|$run|g" -e "s|@SITE@|$site|g" -e "s|@PORT@|$port|g" -e "s|@FASTCGI_PORT@|$fastcgi_port|g" \
    "$here/nginx.conf" > "$run/nginx.conf"

fastcgi-mono-server4 --applications=/:"$site" --socket=tcp:127.0.0.1:$fastcgi_port &
mono_pid=$!
nginx -e "$run/error.log" -p "$run" -c "$run/nginx.conf" &
nginx_pid=$!
trap 'kill $nginx_pid $mono_pid 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
echo "Serving $site on http://127.0.0.1:$port/"
wait -n
