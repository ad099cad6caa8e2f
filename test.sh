#!/usr/bin/env bash
# Builds both assemblies, the stand-ins and the tests, then runs the tests under Mono.
set -eo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build XrMapLib.sln -v q -nologo
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
# AxHost is a Windows Forms control: under Mono it needs an X display, so one is made if none is set.
x=(); [ -n "${DISPLAY:-}" ] || x=(xvfb-run -a)
"${x[@]}" mono "$runner" tests/bin/Debug/net48/XrMapLib.Tests.dll -noshadow -appdomains denied
