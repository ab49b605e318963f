#!/bin/bash
# Builds both libraries, the reader stand-in and the tests, then runs the tests under mono
# inside a network namespace of their own with only loopback up.
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build tests/Tests.csproj -nologo -v q
dotnet build stubs/ReaderStandIn/ReaderStandIn.csproj -nologo -v q
mkdir -p stubs/ptyshim/bin
gcc -shared -fPIC -o stubs/ptyshim/bin/libptyshim.so stubs/ptyshim/ptyshim.c -ldl
export LD_PRELOAD="$PWD/stubs/ptyshim/bin/libptyshim.so"
XUNIT="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net452/xunit.console.exe"
unshare -n sh -c "ip link set lo up && mono '$XUNIT' tests/bin/Debug/net48/Tests.dll -noshadow -parallel none"
