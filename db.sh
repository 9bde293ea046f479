#!/usr/bin/env bash
# Starts the private PostgreSQL cluster that the program and the tests use (folder .pgdata,
# 127.0.0.1:54329, trust authentication) and creates the databases selvonor (the program's) and
# selvonor_test (the tests') with the member table from src/schema.sql where they are missing. A
# server already answering on that port is used instead of starting one.
set -euo pipefail
cd "$(dirname "$0")"
DATA="$PWD/.pgdata"
PORT=54329
as_pg() { if [ "$(id -u)" = 0 ]; then (cd / && runuser -u postgres -- "$@"); else "$@"; fi; }
# The server runs as user postgres, which may not reach a checkout inside a private folder.
if [ "$(id -u)" = 0 ] && ! runuser -u postgres -- test -x "$PWD"; then
  DATA="${TMPDIR:-/tmp}/selvonor-pgdata"
fi

# A server that already answers on the port (from another checkout) is used as it is.
if ! pg_isready -q -h 127.0.0.1 -p $PORT; then
  if [ ! -f "$DATA/PG_VERSION" ]; then
    mkdir -p "$DATA"
    [ "$(id -u)" = 0 ] && chown postgres "$DATA"
    as_pg initdb -D "$DATA" -A trust -U postgres --locale=C.UTF-8 >/dev/null
  fi
  as_pg pg_ctl -D "$DATA" -l "$DATA/server.log" -w \
    -o "-c listen_addresses=127.0.0.1 -p $PORT -k /tmp" start >/dev/null
fi
for db in selvonor selvonor_test; do
  if [ -z "$(psql -h 127.0.0.1 -p $PORT -U postgres -tAc "SELECT 1 FROM pg_database WHERE datname = '$db'")" ]; then
    psql -h 127.0.0.1 -p $PORT -U postgres -qc "CREATE DATABASE $db"
  fi
  psql -h 127.0.0.1 -p $PORT -U postgres -d $db -q -f src/schema.sql
done
