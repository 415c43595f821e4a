#!/bin/bash
# Stops what ./start.sh started, by process id.
cd "$(dirname "$0")"
[ -f .run/pids ] || exit 0
for pid in $(tac .run/pids); do kill $pid 2>/dev/null; done
for pid in $(cat .run/pids); do while kill -0 $pid 2>/dev/null; do sleep 0.2; done; done
rm -f .run/pids
