#!/usr/bin/env bash
# Builds the solution and runs the tests under Mono (and Xvfb where there is no display).
# Prints one closing line "Tests: N passed, N failed" and exits non-zero when a test fails.
set -eu
cd "$(dirname "$0")"
dotnet build BROdeLuxe.slnx -nologo -v q
out=tests/BROdeLuxe.Tests/bin/Debug/net48
# The runner is copied next to the tests: the program builds its folders (DataBases, Logs, ...)
# from Application.ExecutablePath, so they must stand beside the exe that runs.
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.* "$out/"
runner=$out/xunit.console.exe
rm -f "$out/TestResults.xml"
run="mono $runner $out/BROdeLuxe.Tests.dll -noappdomain -xml $out/TestResults.xml"
export MONO_IOMAP=all
# The tests write the registry and the user settings: a home of their own keeps the user's apart.
export HOME=$(mktemp -d)
if [ -z "${DISPLAY:-}" ]; then
  xvfb-run -a -s "-screen 0 1280x1024x24" $run || true
else
  $run || true
fi
python3 - "$out/TestResults.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().find("assembly")
    passed, failed = int(a.get("passed")), int(a.get("failed")) + int(a.get("errors", "0"))
except Exception as e:
    print("no test result:", e); passed, failed = 0, 1
print(f"Tests: {passed} passed, {failed} failed")
sys.exit(1 if failed or not passed else 0)
PY
