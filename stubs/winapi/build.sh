#!/bin/sh
# Builds libwinapi.so (the user32/kernel32/gdi32 stand-in) next to this script.
# Needs gcc, libx11-dev, libxtst-dev and libxres-dev.
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -O2 -Wall -Wextra -o libwinapi.so winapi.c -lXtst -lXRes -lX11 -lpthread
