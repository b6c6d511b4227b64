#!/bin/sh
# Builds the tool and its tests, lays out the tests' folder as the tool's folder, and runs the
# tests there under Xvfb with a fresh temp folder. Exits non-zero when a test fails.
set -e
cd "$(dirname "$0")"
dotnet build tests -nologo -v q
out=tests/bin/Debug/net48
stubs/run --layout "$out"
TMPDIR=$(mktemp -d)
export TMPDIR
cd "$out"
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" OfficeSetupTroubleshooting.Tests.dll
