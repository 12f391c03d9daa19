#!/usr/bin/env bash
# Builds the library and the stand-in back end, starts the stand-in, runs the tests and stops the stand-in
# whatever their result, installing what is missing first.
set -e
cd "$(dirname "$0")"
packages="mono-complete mono-fastcgi-server4 nginx-light curl"
if ! dpkg -s $packages > /dev/null 2>&1; then
  sudo=$([ "$(id -u)" = 0 ] || echo sudo)
  $sudo apt-get update -qq
  DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y -qq $packages
fi
dotnet build src/AccessWeb.csproj
dotnet build stubs/server/StandIn.csproj
dotnet build tests/AccessWeb.Tests.csproj
trap 'bash stubs/stop.sh' EXIT
bash stubs/start.sh
dotnet test --no-build tests/AccessWeb.Tests.csproj
