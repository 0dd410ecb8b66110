#!/usr/bin/env bash
# Builds everything and runs the tests under Mono (needs DISPLAY: an X server or Xvfb).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
export USERPROFILE="$(mktemp -d)"
dotnet build examples/ExcelHost/ExcelHost.csproj
dotnet test tests/ZenneVel.Tests.csproj --logger "console;verbosity=normal"
