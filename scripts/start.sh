#!/usr/bin/env bash
# Builds JalmeNix and starts it against the website stand-in.
source "$(dirname "$0")/common.sh"
build src/JalmeNix.csproj
build stubs/Website/Website.csproj
start_display
prepare_data_folder
start_website
mono "$ROOT/src/bin/Debug/net48/JalmeNix.exe"
