#!/usr/bin/env bash
# Starts the client's server: a local PostgreSQL on 127.0.0.1:5432 (its data in /tmp/td_client_pg),
# with the database td_client and the tables of src/Data/schema.sql.
set -e
top=$(cd "$(dirname "$0")/.." && pwd)
bin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)
data=/tmp/td_client_pg
# PostgreSQL refuses to run as root: run it as the postgres user
as_pg() { if [ "$(id -u)" = 0 ]; then su postgres -s /bin/sh -c "$*"; else sh -c "$*"; fi; }
if ! as_pg "$bin/pg_ctl -D $data status" >/dev/null 2>&1; then
  [ -f $data/PG_VERSION ] || as_pg "$bin/initdb -D $data -U postgres -A trust -E UTF8" >/dev/null
  as_pg "$bin/pg_ctl -D $data -l $data/server.log -w -o '-h 127.0.0.1 -p 5432 -k /tmp' start" >/dev/null
fi
psql="env PGOPTIONS=--client-min-messages=warning psql -h 127.0.0.1 -p 5432 -U postgres -v ON_ERROR_STOP=1 -q"
$psql -tAc "SELECT 1 FROM pg_database WHERE datname = 'td_client'" | grep -q 1 || $psql -c "CREATE DATABASE td_client"
$psql -d td_client -f "$top/src/Data/schema.sql"
