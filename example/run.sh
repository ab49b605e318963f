#!/bin/bash
# Starts the reader stand-in, runs the example against it, then stops the stand-in.
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build stubs/ReaderStandIn/ReaderStandIn.csproj -nologo -v q >/dev/null
dotnet build example/Example.csproj -nologo -v q >/dev/null
mono stubs/ReaderStandIn/bin/Debug/net48/ReaderStandIn.exe | head -1 &
sleep 2
trap 'pkill -f ReaderStandIn.exe || true' EXIT
mono example/bin/Debug/net48/Example.exe
