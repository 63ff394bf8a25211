#!/bin/sh
# Starts the PostgreSQL 15 cluster of the server stand-in (if none runs) and (re)creates database mivetro from stubs/Server/sql/*.sql.
# Usage: scripts/db.sh [--keep]   (--keep: leave an existing database as it is)
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
PGDIR=${MIVETRO_PGDATA:-/tmp/mivetro-pg}
PORT=${MIVETRO_PGPORT:-55432}
BIN=/usr/lib/postgresql/15/bin
AS=""; [ "$(id -u)" = 0 ] && AS="runuser -u postgres --"
export PGOPTIONS="-c client_min_messages=warning"
PSQL="psql -X -q -h 127.0.0.1 -p $PORT -U postgres"
if ! $BIN/pg_isready -q -h 127.0.0.1 -p $PORT; then
  if [ ! -f "$PGDIR/PG_VERSION" ]; then
    mkdir -p "$PGDIR"; [ -n "$AS" ] && chown postgres "$PGDIR"
    $AS $BIN/initdb -D "$PGDIR" -U postgres -A trust -E UTF8 --locale=C.UTF-8 >/dev/null
  fi
  $AS $BIN/pg_ctl -D "$PGDIR" -l "$PGDIR/log" -w -o "-p $PORT -k /tmp -c listen_addresses=127.0.0.1 -c fsync=off" start >/dev/null
fi
if [ "$1" = "--keep" ] && $PSQL -d mivetro -c "select 1" >/dev/null 2>&1; then exit 0; fi
$PSQL -d postgres -c "drop database if exists mivetro with (force)" -c "create database mivetro"
for f in "$ROOT"/stubs/Server/sql/*.sql; do
  $PSQL -d mivetro -v ON_ERROR_STOP=1 -f "$f" >/dev/null || { echo "db.sh: failed in $f" >&2; exit 1; }
done
