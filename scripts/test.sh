#!/usr/bin/env bash
# Builds JalmeNix and its tests, then runs them under Mono with a fresh HOME and registry.
source "$(dirname "$0")/common.sh"
build tests/Tests.csproj
build stubs/Website/Website.csproj
start_display
# A HOME alone in its parent folder: run as root, the scan reads the profiles beside it too.
TEST_ROOT=$(mktemp -d)
trap 'for p in "${PIDS[@]}"; do kill "$p" 2>/dev/null || true; done; rm -rf "$TEST_ROOT"' EXIT
export HOME="$TEST_ROOT/home"
mkdir -p "$HOME"
export MONO_REGISTRY_PATH="$HOME/registry"
prepare_data_folder
start_website
set +e
mono "$NUGET_PACKAGES/xunit.runner.console/2.9.3/tools/net452/xunit.console.exe" \
    "$ROOT/tests/bin/Debug/net48/Tests.dll" -parallel none -noshadow | tee "$HOME/xunit.log"
rc=${PIPESTATUS[0]}
summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$HOME/xunit.log" | tail -1)
total=$(echo "$summary" | sed 's/Total: \([0-9]*\).*/\1/')
failed=$(echo "$summary" | sed 's/.*Failed: \([0-9]*\).*/\1/')
errors=$(echo "$summary" | sed 's/.*Errors: \([0-9]*\).*/\1/')
skipped=$(echo "$summary" | sed 's/.*Skipped: \([0-9]*\).*/\1/')
echo "$((${total:-0} - ${failed:-0} - ${skipped:-0})) passed, $((${failed:-0} + ${errors:-0})) failed"
exit $rc
