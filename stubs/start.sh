#!/usr/bin/env bash
# Builds the main program and starts it under Mono with the Windows stand-in; under Xvfb when no
# display is set. Arguments are passed on (a link id connects at start).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build ZNDesktopLink
source stubs/env.sh
app=(mono "ZNDesktopLink/bin/Debug/net48/VELBELIO-Desktop-Link (for TOS).exe" "$@")
if [ -n "${DISPLAY:-}" ]; then exec "${app[@]}"; fi
exec xvfb-run -a -s "-screen 0 1280x800x24" "${app[@]}"
