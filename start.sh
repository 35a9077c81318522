#!/usr/bin/env bash
# Builds EJWinner and starts it under Mono.
set -eu
cd "$(dirname "$0")"
bash scripts/requisiti.sh
dotnet build EJWinner/EJWinner.csproj
MONO_IOMAP=all exec mono EJWinner/bin/Debug/net48/EJWinner.exe
