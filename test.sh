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
# The online tests run the program's e-mail and FTP code against the stand-ins in stubs/ on
# loopback ports; the certificate of the SMTP stand-in is made and trusted for this home only.
online=$(mktemp -d)
bash stubs/SMTPServer/makecert.sh "$online/cert"
mkdir "$online/ftp" "$online/mail"
/usr/bin/python3 stubs/FTPServer/ftpserver.py "$online/ftp" 2122 >"$online/ftp.log" 2>&1 & pids=$!
/usr/bin/python3 stubs/FTPServer/ftpserver.py "$online/ftp" 2123 "<FTP_USER>" anders >/dev/null 2>&1 & pids="$pids $!"
/usr/bin/python3 stubs/SMTPServer/smtpserver.py "$online/mail" "$online/cert/server.pem" "$online/cert/server.key" 2526 >"$online/smtp.log" 2>&1 & pids="$pids $!"
trap 'kill $pids; rm -rf "$online"' EXIT
export BRO_TEST_FTP=ftp://localhost:2122/ BRO_TEST_FTP_OTHER_PASSWORD=ftp://localhost:2123/ BRO_TEST_SMTP_PORT=2526
export BRO_TEST_FTP_ROOT=$online/ftp BRO_TEST_MAIL_DIR=$online/mail
for port in 2122 2123 2526; do
  for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.1; done
done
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
