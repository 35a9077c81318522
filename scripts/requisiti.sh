#!/usr/bin/env bash
# Installs Mono and Xvfb from Debian's packages where they are missing (as root).
set -eu
if ! command -v mono >/dev/null || ! command -v Xvfb >/dev/null; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb
fi
