#!/usr/bin/env bash
# Builds TalriRia and sets the wallpaper under mono with HOME in a fresh folder.
cd "$(dirname "$0")/.." && dotnet build -nologo -v q || exit 1
export HOME=$(mktemp -d)
pass=0 fail=0
check() { if "$@"; then pass=$((pass+1)); else echo "FAILED: $*"; fail=$((fail+1)); fi; }
exe="mono bin/Debug/net48/TalriRia.exe"
printf 'BM' > "$HOME/pic.bmp"
$exe "$HOME/none.bmp"; check [ $? = 1 ]
check [ ! -e "$HOME/.wallpaper" ]
$exe "$HOME/pic.bmp"; check [ $? = 0 ]
check [ "$(cat "$HOME/.wallpaper")" = "$HOME/pic.bmp" ]
echo "$pass passed, $fail failed"
[ $fail = 0 ]
