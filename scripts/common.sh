# Shared by scripts/test.sh and scripts/start.sh: builds JalmeNix, starts an X display when there is
# none, and starts the website stand-in of stubs/ on a free loopback port.
set -e
ROOT=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
NUGET_PACKAGES=${NUGET_PACKAGES:-$HOME/.nuget/packages}
export MONO_IOMAP=all
# The net and cacls stand-ins come before anything else on PATH.
export PATH="$ROOT/stubs:$PATH"
PIDS=()
trap 'for p in "${PIDS[@]}"; do kill "$p" 2>/dev/null || true; done' EXIT

build() {
    dotnet build "$ROOT/$1" -nologo -v q -clp:ErrorsOnly
}

start_display() {
    if [ -z "$DISPLAY" ]; then
        n=90
        while [ -e "/tmp/.X$n-lock" ]; do n=$((n + 1)); done
        Xvfb ":$n" -screen 0 1280x1024x24 -nolisten tcp >/dev/null 2>&1 &
        PIDS+=($!)
        export DISPLAY=":$n"
        sleep 1
    fi
}

start_website() {
    port=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
    mono "$ROOT/stubs/Website/bin/Debug/net48/Website.exe" "$port" >/dev/null &
    PIDS+=($!)
    export JALMENIX_SSL=http JALMENIX_WEBSITE="://127.0.0.1:$port/"
    for i in $(seq 50); do
        python3 -c "import urllib.request; urllib.request.urlopen('http://127.0.0.1:$port/')" 2>/dev/null && return 0
        sleep 0.2
    done
    echo "the website stand-in did not start" >&2
    return 1
}

# The data folder as the Windows installer leaves it: the local pages beside the program's files.
prepare_data_folder() {
    mkdir -p "$HOME/.config/JalmeNix"
    cp "$ROOT"/src/pages/*.html "$HOME/.config/JalmeNix/"
}
