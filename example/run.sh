#!/usr/bin/env bash
# Starts the stand-in cache service (stubs/) with its sample data on localhost:8731, runs the
# example with the arguments given, and stops the stand-in it started. Build first (see README).
set -u
top=$(cd "$(dirname "$0")/.." && pwd)
export MONO_THREADS_PER_CPU=16
log=$(mktemp)
mono "$top/stubs/bin/Debug/net48/CacheServiceStub.exe" http://localhost:8731/CacheService "$top/stubs/sample-data.xml" > "$log" 2>&1 &
stub=$!
trap 'kill $stub; rm -f "$log"' EXIT
for i in $(seq 100); do grep -q listening "$log" && break; sleep 0.1; done
grep -q listening "$log" || { cat "$log"; exit 1; }
mono "$top/example/bin/Debug/net48/Example.exe" "$@"
