#!/usr/bin/env bash
# Builds the library, its example and the stand-in of the phone interface service, starts the
# stand-in, waits until it answers, runs the tests against it and stops it again.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build example
dotnet build stubs/InterfaceService
mono stubs/InterfaceService/bin/Debug/net48/InterfaceService.exe &
stub=$!
trap 'kill $stub' EXIT
for _ in $(seq 50); do
  curl -s -o /dev/null http://localhost:4767/InterfaceService.asmx && break
  kill -0 $stub
  sleep 0.2
done
dotnet test tests
