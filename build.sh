#!/usr/bin/env bash
# Builds the program and runs its tests, or starts it.
#   ./build.sh test    build the solution, then run the xunit tests under Mono (Xvfb when no display)
#   ./build.sh start   start the stand-in server of stubs/Server, then the program under Mono
set -euo pipefail
cd "$(dirname "$0")"
export Abp__Telemetry__IsEnabled=false MONO_IOMAP=all DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1

with_display() {
  if [ -n "${DISPLAY:-}" ]; then "$@"; else xvfb-run -a -s "-screen 0 1600x1000x24" "$@"; fi
}

case "${1:-test}" in
  test)
    dotnet build Fentavan.iShare.sln -nologo -v q -clp:ErrorsOnly
    dotnet build tests/Fentavan.Tests/Fentavan.Tests.csproj -nologo -v q -clp:ErrorsOnly
    runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
    with_display mono "$runner" tests/Fentavan.Tests/bin/Debug/net48/Fentavan.Tests.dll -parallel none -noappdomain
    ;;
  start)
    echo "The program's start is not in yet (see README.md, parts still out)." >&2
    exit 1
    ;;
  *)
    echo "usage: $0 [test|start]" >&2
    exit 2
    ;;
esac
