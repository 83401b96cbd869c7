#!/bin/bash
# Starts one of the programs under Mono, as its user starts it, with the stand-ins it needs.
#   ./run.sh toolmanager     the standalone program (SQL Server stand-in; licence server stand-in too
#                            when LicenseServer=127.0.0.1 is set in /usr/share/FendaVo/FendaVo.INI)
#   ./run.sh report          TMiQToolReport (reads ToolReportInfo.xml in ~/.config/FendaVo)
#   ./run.sh galdario        GaldaRio (reads Question.txt in /usr/share/FendaVo; OpenAI stand-in)
#   ./run.sh host [COMMAND]  the CAM host's example host with the plug-in loaded; lists the plug-in's
#                            commands, or dispatches COMMAND (OpenAI stand-in too, for GaldaRio)
# DISPLAY must name an X display (e.g. Xvfb :1 & export DISPLAY=:1).
set -eu
cd "$(dirname "$0")"
export MONO_IOMAP=all
[ -f projects/ToolManagerStandalone/bin/Debug/net48/ToolManagerStandalone.exe ] || dotnet build ToolManager.sln -nologo -v q
bash setup/layout.sh

ini=/usr/share/FendaVo/FendaVo.INI
ini_value() { sed -n "/^\[ToolManager\]/,/^\[/{s/^$1=//p}" "$ini" | tr -d '\r' | head -n 1; }
pids=()
trap 'kill ${pids[@]+"${pids[@]}"} 2>/dev/null' EXIT

start_sqlserver() {
    local port=$(ini_value DBServer | sed 's/.*,//')
    mkdir -p "$HOME/.local/share/FendaVo/sqldata"
    dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll "${port:-14330}" "$HOME/.local/share/FendaVo/sqldata" &
    pids+=($!)
    sleep 2
}

start_openai() {
    local port=$(ini_value OpenAIUrl | sed -n 's#.*://[^:/]*:\([0-9]*\).*#\1#p')
    dotnet stubs/OpenAI/bin/Debug/net10.0/OpenAIStandIn.dll "${port:-11080}" &
    pids+=($!)
    sleep 2
}

case "${1:-toolmanager}" in
    toolmanager)
        start_sqlserver
        if [ "$(ini_value LicenseServer)" = "127.0.0.1" ]; then
            dotnet stubs/LicenseServer/bin/Debug/net10.0/LicenseServer.dll 11000 &
            pids+=($!)
        fi
        (cd projects/ToolManagerStandalone/bin/Debug/net48 && mono ToolManagerStandalone.exe)
        ;;
    report)
        start_sqlserver
        (cd /usr/share/FendaVo/ToolManager/Report && mono TMiQToolReport.exe)
        ;;
    galdario)
        start_openai
        (cd /usr/share/FendaVo/ToolManager/GaldaRio && mono GaldaRio.exe)
        ;;
    host)
        start_sqlserver
        start_openai
        shift
        (cd stubs/JalnoVia/ExampleHost/bin/Debug/net48 && mono ExampleHost.exe "$@")
        ;;
    *)
        sed -n '2,9p' "$0"; exit 2 ;;
esac
