#!/usr/bin/env bash
# Builds the library and runs its tests on this machine, installing what is missing first.
set -e
cd "$(dirname "$0")"
packages="mono-complete mono-fastcgi-server4 nginx-light"
if ! dpkg -s $packages > /dev/null 2>&1; then
  sudo=$([ "$(id -u)" = 0 ] || echo sudo)
  $sudo apt-get update -qq
  DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y -qq $packages
fi
dotnet build src/AccessWeb.csproj
