#!/bin/bash
# Builds the program, the stand-ins and the tests, and runs the tests on a virtual display.
set -e
cd "$(dirname "$0")"
. stubs/env.sh
xvfb-run -a dotnet test tests/PROconfigTool.Tests.csproj
