#!/usr/bin/env bash
# Builds and starts IPSC-Server-Control with its stand-ins: the IPSC2 server stand-in on 127.0.0.1
# (with stubs/ipsc2/ipsc2-data.txt, or the data file given) and the sound device libwinmm.so beside the program.
# Log in with MASTER IP 127.0.0.1 and the password of the data file.
set -euo pipefail
cd "$(dirname "$0")"
data="$(realpath "${1:-stubs/ipsc2/ipsc2-data.txt}")"
dotnet build -v q stubs/ipsc2/ipsc2.csproj
dotnet build -v q src/IPSCServerControl.csproj
mono stubs/ipsc2/bin/Debug/net48/ipsc2.exe "$data" &
server=$!
trap 'kill $server' EXIT
mono src/bin/Debug/net48/IPSCServerControl.exe
