#!/usr/bin/env bash
# Builds everything and starts the stand-ins in stubs/, then
#   run.sh test   runs all tests (under Xvfb) and prints "N passed, N failed";
#   run.sh start  opens the program (on $DISPLAY, or under Xvfb where none is set).
set -e
cd "$(dirname "$0")"
root=$(pwd)
export MONO_IOMAP=all
dotnet build tests/Tests.csproj -nologo -v q
bash stubs/stubs.sh start
trap 'bash "$root/stubs/stubs.sh" stop' EXIT
case "$1" in
test)
    cd tests/bin/Debug/net48
    packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
    status=0
    rm -f results.xml
    xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" Tests.dll -noappdomain -parallel none -xml results.xml || status=$?
    python3 -c "import xml.etree.ElementTree as E; a = E.parse('results.xml').getroot().find('assembly'); print('%s passed, %s failed' % (a.get('passed'), int(a.get('failed')) + int(a.get('errors'))))"
    exit $status
    ;;
start)
    cd WebMasterTool/bin/Debug/net48
    cp "$root/stubs/Update.exe" .
    if [ -n "$DISPLAY" ]; then mono WebMasterTool.exe; else xvfb-run -a mono WebMasterTool.exe; fi
    ;;
*)
    echo "usage: run.sh test|start" >&2; exit 2
    ;;
esac
