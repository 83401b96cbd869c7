#!/bin/sh
# Lays out what the programs read at start under Mono:
# - /usr/share/FendaVo/FendaVo.INI (CommonApplicationData/FendaVo) from setup/FendaVo.INI, only when
#   absent unless --force is given (the program writes to it, e.g. FirstRun);
# - the install folder (InstDir, /usr/share/FendaVo/ToolManager) from setup/InstDir;
# - the folders ToolManagerFolder names: those under InstDir, the path keys of the INI, the backup
#   folder under CommonApplicationData/FendaVo and the user folder ($HOME/.config/FendaVo).
# Usage: setup/layout.sh [--force]
set -e

here=$(cd "$(dirname "$0")" && pwd)
shared=/usr/share/FendaVo
ini=$shared/FendaVo.INI
force=0
[ "$1" = "--force" ] && force=1

mkdir -p "$shared"
if [ $force = 1 ] || [ ! -f "$ini" ]; then
    cp "$here/FendaVo.INI" "$ini"
fi

# A key of [ToolManager] in the installed INI (paths may be written with '\').
ini_value() {
    sed -n "/^\[ToolManager\]/,/^\[/{s/^$1=//p}" "$ini" | tr -d '\r' | tr '\\' '/' | head -n 1
}

instdir=$(ini_value InstDir)
[ -n "$instdir" ] || instdir=$shared/ToolManager
language=$(ini_value Language)
[ -n "$language" ] || language=en-US

mkdir -p "$instdir"
cp -R "$here/InstDir/." "$instdir/"

# Folders under InstDir (ToolManagerFolder.FolderPath: Pictures, Languages, LanguagesRoot, Help,
# Scripts, ExampleHolder, ExampleTool, DefaultFiles).
for dir in images lang "lang/$language" "help/$language" scripts examples/holder examples/tool default; do
    mkdir -p "$instdir/$dir"
done

# Folders the INI names (ToolPath, HolderPath, PicturePath, TemplatePath, TempPath, FixturePath,
# ComponentPath).
for key in ToolPath HolderPath PicturePath TemplatePath TempPath FixturePath ComponentPath; do
    dir=$(ini_value $key)
    [ -n "$dir" ] && mkdir -p "$dir"
done

# AllUserDataPath/Backup (BackupPath) and UserDataPath.
mkdir -p "$shared/Backup" "${HOME:-/root}/.config/FendaVo"

# TMiQToolReport: the built report program and its libraries go to InstDir/Report, beside its
# data (ToolDataCFG.xml, the drawing layouts, Logo.png and PoweredBy.png, copied above from
# setup/InstDir/Report), where TMiQ_Tools starts it.
report_bin="$here/../projects/TMiQToolReport/bin/Debug/net48"
if [ -d "$report_bin" ]; then
    cp -R "$report_bin/." "$instdir/Report/"
fi

# The sample database the settings offer to restore after creating a database (BackupPath).
cp "$here/Backup/FendaVo Sample Database.bak" "$shared/Backup/"

# Start files of the standalone program: the NLog configuration (its Log.txt keeps the demo
# period's first-run date, read back by DemoPeriodManager) and the demo period's EULA text.
userdir=${HOME:-/root}/.config/FendaVo
mkdir -p "$userdir/Eula"
cp "$here/UserData/NLog.config" "$userdir/NLog.config"
cp "$here/UserData/Eula/"*.TXT "$userdir/Eula/"

# GaldaRio.exe where the tool editor starts it (InstDir/GaldaRio), when it has been built.
galdario=$here/../projects/GaldaRio/bin/${CONFIGURATION:-Debug}/net48
if [ -f "$galdario/GaldaRio.exe" ]; then
    mkdir -p "$instdir/GaldaRio"
    cp -R "$galdario/." "$instdir/GaldaRio/"
fi
