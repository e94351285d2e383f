#!/usr/bin/env bash
# Builds everything and runs the tests under Xvfb with the stand-ins; settings go to a registry in a
# temporary folder, not the user's.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build ZNDesktopLinkUpdater
dotnet build ZNDesktopLink
dotnet build stubs/LinkServer
dotnet build tests/ZNDesktopLink.Tests
source stubs/env.sh
export HOME="$(mktemp -d)" DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
xvfb-run -a -s "-screen 0 1280x800x24" dotnet test tests/ZNDesktopLink.Tests --no-build "$@"
