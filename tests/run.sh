#!/usr/bin/env bash
# Builds the add-in, the stand-ins and the tests, then runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build stubs/ProjectServer/ProjectServer.csproj -nologo -v q
dotnet build tests/TimeTracker.Tests/TimeTracker.Tests.csproj -nologo -v q
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
# The runner runs beside the tests, in their folder (the add-in finds its files in the base directory),
# and without a test domain: unloading one under Mono can hang on the threads the web requests leave.
out=tests/TimeTracker.Tests/bin/Debug/net48
cp "$packages/xunit.runner.console/2.9.3/tools/net48/"* "$out/"
export MONO_IOMAP=all
xvfb-run -a mono "$out/xunit.console.exe" "$out/TimeTracker.Tests.dll" -noshadow -noappdomain "$@"
