#!/bin/bash
# Builds both libraries, the reader stand-in and the tests, then runs the tests under mono
# inside a network namespace of their own with only loopback up.
set -euo pipefail
cd "$(dirname "$0")/.."
ROOT="$PWD"
export MONO_IOMAP=all
dotnet build tests/Tests.csproj -nologo -v q
dotnet build stubs/ReaderStandIn/ReaderStandIn.csproj -nologo -v q
mkdir -p stubs/ptyshim/bin
gcc -shared -fPIC -o stubs/ptyshim/bin/libptyshim.so stubs/ptyshim/ptyshim.c -ldl

# A throwaway key pair named Engineer: the stand-in decrypts with its secret key, and the run's
# working folder (xunit runs in the test assembly's folder; gpg --homedir .) holds its public key
# for EncryptUpdate.
export STANDIN_GPG_HOME="$(mktemp -d)"
# The run's own trust store for TLS: the tests add the stand-in's certificate to it.
export XDG_CONFIG_HOME="$(mktemp -d)"
RUN_DIR="$ROOT/tests/bin/Debug/net48"
rm -f "$RUN_DIR"/pubring.kbx* "$RUN_DIR"/trustdb.gpg && chmod 700 "$RUN_DIR"
trap 'gpgconf --homedir "$STANDIN_GPG_HOME" --kill all; gpgconf --homedir "$RUN_DIR" --kill all; rm -rf "$STANDIN_GPG_HOME" "$XDG_CONFIG_HOME"' EXIT
gpg --homedir "$STANDIN_GPG_HOME" --batch --quiet --passphrase '' --quick-gen-key Engineer default default never
gpg --homedir "$STANDIN_GPG_HOME" --export Engineer | gpg --homedir "$RUN_DIR" --batch --quiet --import

export LD_PRELOAD="$ROOT/stubs/ptyshim/bin/libptyshim.so"
XUNIT="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net452/xunit.console.exe"
unshare -n sh -c "ip link set lo up && mono '$XUNIT' '$RUN_DIR/Tests.dll' -noshadow -parallel none"
