#!/usr/bin/env bash
# Builds and starts RalvoZa.exe on the stand-in server home (stubs/server-home), laid out once in
# $QUATEVEX_SERVER_HOME (default /tmp/quatevex/home) under the names the code builds: Mono reads
# "home\Lib\log4j.properties" as one file beside the folder "home". A later start keeps its changes.
# An argument names the DataSourceConfig.xml to lay out, e.g. stubs/microstrategy.xml.
set -e
cd "$(dirname "$0")"
export QUATEVEX_SERVER_HOME=${QUATEVEX_SERVER_HOME:-/tmp/quatevex/home}
H=$QUATEVEX_SERVER_HOME
S=stubs/server-home
dotnet build src -nologo -v q
if [ ! -e "$H\\DataSourceConfig.xml" ]; then
    mkdir -p "$H" "$H\\PowerBI" "$H\\PowerBI\\Source"
    sed "s|@STUBS@|$PWD/stubs|" "${1:-$S/DataSourceConfig.xml}" > "$H\\DataSourceConfig.xml"
    cp $S/Lib/log4j.properties "$H\\Lib\\log4j.properties"
    cp $S/Lib/performance-log.properties "$H\\Lib\\performance-log.properties"
    # the .m file is read under its flat name and zipped from the folder "home\PowerBI\Source"
    cp $S/PowerBI/Source/QuatevexODBC.m "$H\\PowerBI\\Source/"
    ln -s "${H##*/}\\PowerBI\\Source/QuatevexODBC.m" "$H\\PowerBI\\Source\\QuatevexODBC.m"
fi
exec mono src/bin/Debug/net48/RalvoZa.exe
