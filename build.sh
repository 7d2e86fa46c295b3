#!/usr/bin/env bash
# Builds the program and runs its tests, or starts it.
#   ./build.sh test    build the solution, then run the xunit tests under Mono (Xvfb when no display)
#   ./build.sh start   start the stand-in server of stubs/Server, then the program under Mono
#   ./build.sh server  start the stand-in server alone (127.0.0.1, port of stubs/Server/appsettings.json)
set -euo pipefail
cd "$(dirname "$0")"
export Abp__Telemetry__IsEnabled=false MONO_IOMAP=all DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1

with_display() {
  if [ -n "${DISPLAY:-}" ]; then "$@"; else xvfb-run -a -s "-screen 0 1600x1000x24" "$@"; fi
}

case "${1:-test}" in
  test)
    # Every program and module client a test starts watches its settings file: polling keeps a
    # whole run within the machine's limit of inotify instances (128 a user by default).
    export DOTNET_USE_POLLING_FILE_WATCHER=1
    dotnet build Fentavan.iShare.sln -nologo -v q -clp:ErrorsOnly
    dotnet build tests/Fentavan.Tests/Fentavan.Tests.csproj -nologo -v q -clp:ErrorsOnly
    runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
    with_display mono "$runner" tests/Fentavan.Tests/bin/Debug/net48/Fentavan.Tests.dll -parallel none -noappdomain
    ;;
  server)
    dotnet build stubs/Server/Server.csproj -nologo -v q -clp:ErrorsOnly
    exec dotnet stubs/Server/bin/Debug/net10.0/Server.dll
    ;;
  start)
    dotnet build Fentavan.iShare.sln -nologo -v q -clp:ErrorsOnly
    dotnet stubs/Server/bin/Debug/net10.0/Server.dll & server=$!
    trap 'kill $server' EXIT
    port=$(sed -n 's/.*"Port": *\([0-9]*\).*/\1/p' stubs/Server/appsettings.json)
    until (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; do kill -0 $server; sleep 0.5; done
    # The program reads its settings (appsettings.json), login profile (fms.json) and image gallery from its folder.
    cd 044_FentavanIShareClientForms/bin/Debug/net48
    with_display mono Fentavan.iShare.Client.exe
    ;;
  *)
    echo "usage: $0 [test|start|server]" >&2
    exit 2
    ;;
esac
