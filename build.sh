#!/usr/bin/env bash
# Builds the program and runs its tests, or starts it.
#   ./build.sh test    build the solution, then run the xunit tests under Mono, on Xvfb
#   ./build.sh start   start the stand-in server of stubs/Server, then the program under Mono
#   ./build.sh server  start the stand-in server alone (127.0.0.1, port of stubs/Server/appsettings.json)
set -euo pipefail
cd "$(dirname "$0")"
export Abp__Telemetry__IsEnabled=false MONO_IOMAP=all DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1

# Xvfb runs with -noreset: by default an X server resets when its last client leaves, and a Mono program's
# start opens the display twice in a row (libgdiplus's GdiplusStartup opens and closes one to read the screen,
# then Windows Forms opens its own); on a display with no other client the second open lands in the reset
# that the first one's close began, the server drops it, and Windows Forms fails with "Could not open display".
xvfb_screen="-screen 0 1600x1000x24 -noreset"

with_display() {
  if [ -n "${DISPLAY:-}" ]; then "$@"; else xvfb-run -a -s "$xvfb_screen" "$@"; fi
}

case "${1:-test}" in
  test)
    # Every program and module client a test starts watches its settings file: polling keeps a
    # whole run within the machine's limit of inotify instances (128 a user by default).
    export DOTNET_USE_POLLING_FILE_WATCHER=1
    dotnet build Fentavan.iShare.sln -nologo -v q -clp:ErrorsOnly
    dotnet build tests/Fentavan.Tests/Fentavan.Tests.csproj -nologo -v q -clp:ErrorsOnly
    # The tests run in a few Mono processes side by side (TEST_PROCESSES, 4 by default), one test folder
    # (namespace) a process, the folders with the most tests first, each slot on its own display and its
    # own copies of the runner and of the test folder (a test writes the program's settings into both).
    runner=$(dirname ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
    shards=tests/Fentavan.Tests/bin/shards
    rm -rf "$shards" && mkdir -p "$shards"
    (cd tests/Fentavan.Tests && for d in */; do d=${d%/}; [[ $d == bin || $d == obj ]] && continue
      echo "$(cat "$d"/*.cs | grep -c '\[Fact\|\[InlineData\|yield return new object') $d"; done) | sort -rn | cut -d' ' -f2 > "$shards/queue"
    cp "$shards/queue" "$shards/folders"
    # A slot takes its next folder under a lock on the shards folder, not on the queue, which sed -i replaces at
    # every take (two slots holding the old and the new file's lock took the same line, and a folder was lost).
    slot='while folder=$(flock "$0" sh -c '"'"'head -n 1 "$0"; sed -i 1d "$0"'"'"' "$0/queue") && [ -n "$folder" ]; do
        # A folder stopped in a modal loop (a message box no test answers) would hold the run for good: after 20
        # minutes its threads are printed (SIGQUIT) and it is killed.
        timeout -s QUIT -k 10 1200 mono "$0/$1/runner/xunit.console.exe" "$0/$1/tests/Fentavan.Tests.dll" -parallel none -noappdomain \
          -namespace "Fentavan.Tests.$folder" > "$0/$folder.txt" 2>&1
        echo "== Fentavan.Tests.$folder" && grep -v "^ *\(Discover\|Start\|Finish\)\|^xUnit.net" "$0/$folder.txt"
      done'
    for ((i = 0; i < ${TEST_PROCESSES:-4}; i++)); do
      mkdir -p "$shards/$i/home" && cp -r "$runner" "$shards/$i/runner" && cp -r tests/Fentavan.Tests/bin/Debug/net48 "$shards/$i/tests"
      # Each slot has its own home: Mono's file dialog opens in the folder it last closed in (~/.mono/mwf_config),
      # and one of an earlier, deleted run's folders leaves it open.
      # The slot's Xvfb output and xvfb-run's errors are kept in its xvfb.log, printed when a folder fails.
      HOME="$PWD/$shards/$i/home" xvfb-run -e "$PWD/$shards/$i/xvfb.log" -n $((100 + 10 * i)) -a -s "$xvfb_screen" \
        bash -c "$slot" "$shards" $i 2>> "$shards/$i/xvfb.log" &
    done
    wait
    failed=$(while read -r folder; do grep -q "Total: .*, Errors: 0, Failed: 0," "$shards/$folder.txt" 2>/dev/null || echo "$folder"; done < "$shards/folders")
    [ -z "$failed" ] || { for i in "$shards"/[0-9]*/; do [ -s "$i/xvfb.log" ] && echo "== ${i}xvfb.log" && cat "$i/xvfb.log"; done
      echo "failed: $failed" | tr '\n' ' '; echo; exit 1; }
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
