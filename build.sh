#!/bin/bash
# ./build.sh test  : installs what is missing, builds everything and runs the tests
# ./build.sh start : builds and opens the program's main window
set -e -o pipefail
cd "$(dirname "$0")"
need=""
for p in mono-devel libmono-system-windows-forms4.0-cil xvfb xauth; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
dotnet build -nologo -v q Main.sln
export MONO_IOMAP=all
case "$1" in
  test)
    xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" bin/Tests/Tests.dll -noshadow -parallel none | tee /tmp/xunit.out
    awk '/Tests  Total:/ { gsub(",", ""); print $3 - $5 - $7 - $9 " passed, " $5 + $7 " failed" }' /tmp/xunit.out ;;
  start)
    cd bin/zaltelor && xvfb-run -a mono zaltelor.exe ;;
esac
