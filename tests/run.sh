#!/usr/bin/env bash
# The build-and-test command: builds everything, starts PostgreSQL and the SQL Server stand-in
# (db/start.sh), loads tests/data into the three databases and runs the xunit tests under Mono.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build WSGaltavoReports.slnx -nologo -v q
bash db/start.sh
for db in GlobeRSU Universal UniversalProgress; do
    PGPASSWORD=galtavo psql -h 127.0.0.1 -p "${PGPORT_LOCAL:-55432}" -U galtavo -d "$db" -v ON_ERROR_STOP=1 -q -f "tests/data/$db.sql"
done
PACKAGES="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"
mkdir -p .run
set +e
mono "$PACKAGES/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/WSGaltavoReports.Tests/bin/Debug/net48/WSGaltavoReports.Tests.dll -xml .run/tests.xml
STATUS=$?
set -e
# The closing line: counts read from the runner's report.
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse(".run/tests.xml").getroot().find("assembly")
print("tests: %s passed, %s failed, %s skipped" % (a.get("passed"), int(a.get("failed")) + int(a.get("errors")), a.get("skipped")))
PY
exit $STATUS
