#!/usr/bin/env bash
# Installs what this machine lacks (Mono, Xvfb, gcc), builds, and runs the tests under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v gcc >/dev/null; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb xauth gcc >/dev/null
fi
xvfb-run -a dotnet test tests/IPSCServerControl.Tests
