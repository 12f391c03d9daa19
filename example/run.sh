#!/usr/bin/env bash
# Builds the example and runs it against the stand-in back end, which it starts and stops.
set -e
cd "$(dirname "$0")/.."
dotnet build stubs/server/StandIn.csproj
dotnet build example/Example.csproj
trap 'bash stubs/stop.sh' EXIT
bash stubs/start.sh
mono example/bin/Debug/net48/Example.exe
