#!/usr/bin/env bash
# Builds every project and runs all the tests under Mono, starting Xvfb where there is no display.
set -eu
cd "$(dirname "$0")"
bash scripts/requisiti.sh
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  trap "kill $!" EXIT
  export DISPLAY=:97
  sleep 2
fi
MONO_IOMAP=all dotnet test EJWinner.sln
