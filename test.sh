#!/usr/bin/env bash
# Builds the library and its tests, then runs the tests under Mono inside a virtual X display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/ZalleVia.QExport.Tests -c Release -nologo -v q
cd tests/ZalleVia.QExport.Tests/bin/Release/net48
MONO_IOMAP=all xvfb-run -a mono xunit.console.exe ZalleVia.QExport.Tests.dll -noshadow "$@"
