#!/bin/bash
# Installs what this machine lacks, builds, then runs the tests (./run.sh test) or starts the
# program with the unit stand-in on /tmp/ttyGCU (./run.sh start), from bin/, where its log folder
# is made.
set -e
cd "$(dirname "$0")"
missing=$(for p in mono-complete xvfb xauth socat gcc; do dpkg -s $p >/dev/null 2>&1 || echo $p; done)
if [ -n "$missing" ]; then
    apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi
mkdir -p bin && gcc -shared -fPIC -o bin/modemlines.so stubs/modemlines.c -ldl
dotnet build tests/SimpleSerialSend.Tests
export LD_PRELOAD=$PWD/bin/modemlines.so
if [ "$1" = test ]; then
    exec 3< <(exec Xvfb -displayfd 1)
    trap "kill $!" EXIT
    read -r display <&3
    DISPLAY=:$display dotnet test tests/SimpleSerialSend.Tests --no-build
    exit
fi
socat pty,raw,echo=0,link=/tmp/ttyGCU EXEC:"mono stubs/GcuUnit/bin/Debug/net48/GcuUnit.exe" &
trap "kill $!" EXIT
cd bin && mono ../src/bin/Debug/net48/SimpleSerialSend.exe
