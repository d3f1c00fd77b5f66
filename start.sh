#!/usr/bin/env bash
# Builds what is missing, starts the online services stand-in on 127.0.0.1:8765 with a copy of
# the sample albums (made at the first start, kept since), and opens the WallpapersSettings window
# on $DISPLAY, else on a new Xvfb (:99 or the next free one) with a window manager, so that dialogs can be closed.
set -euo pipefail
cd "$(dirname "$0")"
./build.sh --no-tests

# what the installer writes: the licence check sends InstallPath to the licensing service
appdata="/usr/share/Surviving the New York Crisis"
if [ ! -f "$appdata/Config.ini" ]; then
    mkdir -p "$appdata"
    printf 'InstallPath=%s\nLanguage=en\n' "$PWD/src/WallpapersSettings/bin/Debug/net48" > "$appdata/Config.ini"
fi

albums="${TMPDIR:-/tmp}/wallpapers-settings-albums"
[ -d "$albums" ] || cp -r stubs/OnlineServicesStandIn/albums "$albums"

if [ -z "${DISPLAY:-}" ]; then
    command -v openbox >/dev/null || apt-get install -y openbox
    display=99
    while [ -e "/tmp/.X$display-lock" ]; do display=$((display + 1)); done
    Xvfb ":$display" -screen 0 1280x1024x24 &
    export DISPLAY=":$display"
    sleep 1
    openbox &
    echo "the window is on DISPLAY=:$display"
fi

mono stubs/OnlineServicesStandIn/bin/Debug/net48/OnlineServicesStandIn.exe --port 8765 --albums "$albums" &
trap 'kill $(jobs -p) 2>/dev/null' EXIT

cd src/WallpapersSettings/bin/Debug/net48
mono WallpapersSettings.exe
