#!/usr/bin/env bash
# Starts the program as its users do: ./run.sh -iPhone_1G (the code drops the argument's first character).
# Builds if needed, starts Xvfb when there is no display, serves the stand-in web site and points the
# program's web requests at it through http_proxy.
set -e
cd "$(dirname "$0")"
dotnet build src/Zalnetra.csproj -nologo -v q >/dev/null
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :99 -screen 0 1280x1024x24 -nolisten tcp >/dev/null 2>&1 &
  export DISPLAY=:99
  sleep 1
fi
port=${SITE_PORT:-8765}
python3 stubs/site/site.py "$port" &
site=$!
trap 'kill $site 2>/dev/null' EXIT
http_proxy=http://127.0.0.1:$port MONO_IOMAP=all mono src/bin/Debug/net48/Zalnetra.exe "$@"
