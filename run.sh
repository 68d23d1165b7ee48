#!/bin/bash
# Serves the site with nginx and fastcgi-mono-server4 on http://127.0.0.1:$PORT/ (8080) until Ctrl-C.
# SITE names another copy of the site to serve (the tests' own).
cd "$(dirname "$0")"
[ -f bin/Enterprise.dll ] || dotnet build Enterprise.csproj || exit 1
SITE=${SITE:-$PWD} PORT=${PORT:-8080} RUN=$(mktemp -d)
[ -f "$SITE/App_Data/enterprise.db" ] || sqlite3 "$SITE/App_Data/enterprise.db" < App_Data/schema.sql || exit 1
mkdir -p "$SITE/Upload"
cat > "$RUN/nginx.conf" <<END
daemon off; pid $RUN/nginx.pid; error_log $RUN/error.log;
events {}
http {
  access_log off; client_max_body_size 20m;
  client_body_temp_path $RUN/body; fastcgi_temp_path $RUN/fastcgi; proxy_temp_path $RUN/proxy;
  uwsgi_temp_path $RUN/uwsgi; scgi_temp_path $RUN/scgi;
  server {
    listen 127.0.0.1:$PORT; root $SITE; charset utf-8;
    location = / { return 302 /manager.aspx; }
    location / { fastcgi_pass 127.0.0.1:$((PORT + 1)); include /etc/nginx/fastcgi_params; fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name; }
  }
}
END
trap 'kill $(jobs -p) 2>/dev/null; rm -rf "$RUN"' EXIT
fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:$((PORT + 1)) &
nginx -p "$RUN" -c "$RUN/nginx.conf" &
echo "Serving $SITE on http://127.0.0.1:$PORT/"
wait
