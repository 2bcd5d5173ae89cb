#!/usr/bin/env bash
# Starts the generator in its build output folder (build it first with build.sh), with the stand-ins
# for Notepad and Explorer on PATH, under Xvfb where no display is set.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
cd "$root/003_SyntheticDataGenerator/bin/Debug"
export PATH="$root/stubs:$PATH"
if [ -n "${DISPLAY:-}" ]; then
  exec mono SyntheticDataGenerator.exe
else
  exec xvfb-run -a mono SyntheticDataGenerator.exe
fi
