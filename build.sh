#!/usr/bin/env bash
# Installs what the build and the tests need where it is missing, builds every part and runs every
# test under Mono and Xvfb. Ends with the line "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"

missing=()
command -v mono >/dev/null || missing+=(mono-devel)
[ -e /usr/lib/mono/4.5/System.Windows.Forms.dll ] || missing+=(libmono-system-windows-forms4.0-cil)
command -v xvfb-run >/dev/null || missing+=(xvfb)
command -v xauth >/dev/null || missing+=(xauth)
command -v python >/dev/null || missing+=(python-is-python3)
ldconfig -p | grep -q 'libsqlite3.so.0 ' || missing+=(libsqlite3-0)
if [ ${#missing[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${missing[@]}" >/dev/null
fi

dotnet build SyntheticDataGenerator.sln -nologo -v quiet

packages=${NUGET_PACKAGES:-$HOME/.nuget/packages}
status=0
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/Tests.dll -noshadow -xml tests/bin/TestResults.xml || status=$?
python3 -c 'import sys, xml.etree.ElementTree as tree
runs = tree.parse(sys.argv[1]).getroot().findall("assembly")
print("%d passed, %d failed" % (sum(int(run.get("passed")) for run in runs), sum(int(run.get("failed")) + int(run.get("errors")) for run in runs)))' tests/bin/TestResults.xml
exit $status
