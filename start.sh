#!/bin/bash
# Builds the program and the tool server stand-in, starts the server in the background, then
# the program from its own folder. Without a desktop, run it as: xvfb-run -a ./start.sh
set -e
cd "$(dirname "$0")"
. stubs/env.sh
dotnet build PROconfigTool.csproj -nologo -v q
dotnet build stubs/ToolServer/ToolServer.csproj -nologo -v q
mono stubs/ToolServer/bin/Debug/net48/ToolServer.exe &
trap "kill $!" EXIT
cd bin/Debug/net48
mono PROconfigTool.exe
