#!/bin/bash
# Stand-in for the translation's release server: packs the sample release in stubs/release into
# releases/latest.zip, serves it on 127.0.0.1 with python3's http.server, runs the given command
# with TRANSLATION_SERVER pointing at it, and stops the server when that command ends.
# Usage: bash stubs/release-server.sh COMMAND [ARGS...]
set -eu
port=${RELEASE_PORT:-8642}
root=$(mktemp -d)
mkdir "$root/releases"
(cd "$(dirname "$0")/release" && python3 -m zipfile -c "$root/releases/latest.zip" Spritesheets Fonts Audio Translation.txt Banner.png)
python3 -m http.server "$port" --bind 127.0.0.1 --directory "$root" >/dev/null 2>&1 &
server=$!
trap 'kill $server; rm -rf "$root"' EXIT
sleep 1
TRANSLATION_SERVER="http://127.0.0.1:$port/" "$@"
