#!/usr/bin/env bash
# Stops the stand-in back end: the two processes whose ids start.sh wrote.
cd "$(dirname "$0")/run" 2> /dev/null || exit 0
for pid in nginx.pid fastcgi.pid; do
  [ -f $pid ] && kill "$(cat $pid)" 2> /dev/null
  rm -f $pid
done
exit 0
