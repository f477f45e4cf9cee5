#!/usr/bin/env bash
# Starts PostgreSQL 15 (standing in for Oracle) as a plain process on 127.0.0.1:55432, creates the
# database welvivo and loads db/schema.sql into it; `db/pg.sh stop` stops it with pg_ctl.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
PGBIN=/usr/lib/postgresql/15/bin
PGDIR=${WELVIVO_PGDIR:-/tmp/welvivo-pg}
PORT=55432
as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }

if [ "${1:-start}" = stop ]; then
  [ -f "$PGDIR/data/postmaster.pid" ] && as_pg "$PGBIN/pg_ctl" -D "$PGDIR/data" stop -m fast
  exit 0
fi

if ! "$PGBIN/pg_isready" -q -h 127.0.0.1 -p $PORT; then
  if [ ! -f "$PGDIR/data/PG_VERSION" ]; then
    mkdir -p "$PGDIR"
    [ "$(id -u)" = 0 ] && chown postgres "$PGDIR"
    as_pg "$PGBIN/initdb" -D "$PGDIR/data" -U postgres --auth=trust -E UTF8 --locale=C.UTF-8 >/dev/null
  fi
  as_pg "$PGBIN/pg_ctl" -D "$PGDIR/data" -l "$PGDIR/log" -w \
    -o "-c listen_addresses=127.0.0.1 -p $PORT -k $PGDIR" start >/dev/null
fi

psql() { "$PGBIN/psql" -q -h 127.0.0.1 -p $PORT -U postgres -v ON_ERROR_STOP=1 "$@"; }
psql -d postgres -tc "select 1 from pg_database where datname='welvivo'" | grep -q 1 \
  || psql -d postgres -c "create database welvivo"
psql -d welvivo -c "set client_min_messages=warning" -c "drop schema public cascade; drop schema if exists welvivo_system cascade; create schema public;" -f "$here/schema.sql"
