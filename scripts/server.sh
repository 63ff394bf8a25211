#!/bin/bash
# Starts the server stand-in (bin/Server.exe under Mono) in the background unless its TCP port already answers, and waits until it does.
# Usage: scripts/server.sh [--restart]   (--restart: stop the server this script started before, then start it again)
# MIVETRO_TCPPORT, MIVETRO_HTTPPORT and MIVETRO_PGPORT move it off the default ports (18085, 18086, 55432).
ROOT=$(cd "$(dirname "$0")/.." && pwd)
PORT=${MIVETRO_TCPPORT:-18085}
PIDFILE=/tmp/mivetro-server-$PORT.pid
LOG=${MIVETRO_SERVERLOG:-/tmp/mivetro-server-$PORT.log}
up() { (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null; }
if [ "$1" = "--restart" ] && [ -f $PIDFILE ] && kill "$(cat $PIDFILE)" 2>/dev/null; then
  for i in $(seq 1 50); do up || break; sleep 0.1; done
fi
if up; then exit 0; fi
cd "$ROOT/bin" || exit 1
MONO_IOMAP=all nohup mono Server.exe >"$LOG" 2>&1 &
echo $! >$PIDFILE
for i in $(seq 1 100); do
  if up; then exit 0; fi
  kill -0 "$(cat $PIDFILE)" 2>/dev/null || break
  sleep 0.2
done
echo "server.sh: Server.exe did not start; see $LOG" >&2
exit 1
