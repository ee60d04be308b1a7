#!/usr/bin/env bash
# Builds the add-in, the stand-ins and the tests, then runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build stubs/ProjectServer/ProjectServer.csproj -nologo -v q
dotnet build tests/TimeTracker.Tests/TimeTracker.Tests.csproj -nologo -v q
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
export MONO_IOMAP=all
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/TimeTracker.Tests/bin/Debug/net48/TimeTracker.Tests.dll -noshadow "$@"
