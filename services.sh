#!/bin/bash
# Starts what the program needs on this machine: a throwaway PostgreSQL 15 cluster on
# 127.0.0.1:55432 (user postgres, database brivavik) loaded with db/schema.sql and db/data.sql; the local SMTP
# server on 127.0.0.1:2525 and the SMS/WhatsApp gateway stand-in on 127.0.0.1:8025, logging to $BRIVAVIK_LOGS.
set -e
cd "$(dirname "$0")"
PGBIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
PGDIR=${BRIVAVIK_PGDATA:-/tmp/brivavik-pg}
PORT=${BRIVAVIK_PGPORT:-55432}
as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }

if [ -f "$PGDIR/postmaster.pid" ]; then as_pg "$PGBIN/pg_ctl" -D "$PGDIR" -m fast stop >/dev/null || true; fi
rm -rf "$PGDIR"; mkdir -p "$PGDIR"
[ "$(id -u)" = 0 ] && chown postgres "$PGDIR"
as_pg "$PGBIN/initdb" -D "$PGDIR" -U postgres --auth=trust -E UTF8 >/dev/null
as_pg "$PGBIN/pg_ctl" -D "$PGDIR" -o "-c listen_addresses=127.0.0.1 -p $PORT -k /tmp" -l "$PGDIR/server.log" -w start >/dev/null
psql -q -h 127.0.0.1 -p $PORT -U postgres -c "CREATE DATABASE brivavik" >/dev/null
for f in db/schema.sql db/data.sql; do
  [ -f "$f" ] && psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p $PORT -U postgres -d brivavik -f "$f" >/dev/null
done
echo "PostgreSQL ready on 127.0.0.1:$PORT"

LOGS=${BRIVAVIK_LOGS:-/tmp/brivavik-logs}
mkdir -p "$LOGS"
for s in smtp gateway; do
  if [ -f "$LOGS/$s.pid" ]; then kill "$(cat "$LOGS/$s.pid")" 2>/dev/null && while kill -0 "$(cat "$LOGS/$s.pid")" 2>/dev/null; do sleep 0.1; done; fi
done
PYTHONUNBUFFERED=1 nohup /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 >"$LOGS/mail.log" 2>&1 &
echo $! >"$LOGS/smtp.pid"
nohup python3 stubs/Gateway/gateway.py --port 8025 --log "$LOGS/gateway.log" >/dev/null 2>&1 &
echo $! >"$LOGS/gateway.pid"
for p in 2525 8025; do for i in $(seq 50); do (: </dev/tcp/127.0.0.1/$p) 2>/dev/null && break; sleep 0.1; done; done
echo "SMTP on 127.0.0.1:2525 (mail in $LOGS/mail.log), gateway on 127.0.0.1:8025 (messages in $LOGS/gateway.log)"
