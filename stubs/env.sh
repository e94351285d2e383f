# Sourced by test.sh and start.sh: builds the Windows stand-in (winapi/) and points Mono at it with
# a copy of Mono's own config in which user32, kernel32 and gdi32 map to the stand-in.
# It also names stubs/fonts.conf, which matches the Windows fonts the forms use.
stubs="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
sh "$stubs/winapi/build.sh"
sed -e '/dll="gdi32/d' -e "s#</configuration>#<dllmap dll=\"user32.dll\" target=\"$stubs/winapi/libwinapi.so\"/><dllmap dll=\"kernel32.dll\" target=\"$stubs/winapi/libwinapi.so\"/><dllmap dll=\"gdi32.dll\" target=\"$stubs/winapi/libwinapi.so\"/></configuration>#" /etc/mono/config > "$stubs/winapi/mono.config"
export MONO_ENV_OPTIONS="--config $stubs/winapi/mono.config"
export FONTCONFIG_FILE="$stubs/fonts.conf"
