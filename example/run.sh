#!/bin/bash
# Starts the reader stand-in, runs the example against it, then stops the stand-in.
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build stubs/ReaderStandIn/ReaderStandIn.csproj -nologo -v q >/dev/null
dotnet build example/Example.csproj -nologo -v q >/dev/null
mono stubs/ReaderStandIn/bin/Debug/net48/ReaderStandIn.exe > >(head -1) &
standin=$!
trap 'kill $standin 2>/dev/null || true' EXIT
sleep 2
mono example/bin/Debug/net48/Example.exe
