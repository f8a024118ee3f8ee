#!/bin/bash
# Builds every project and runs the tests: model and controller tests on fresh SQLite databases,
# web tests over HTTP against a copy of the web app served on 127.0.0.1:${PORT:-8181}.
set -e
ROOT=$(cd "$(dirname "$0")" && pwd)
dotnet build "$ROOT/tests/Tests.csproj" -nologo -v q
WORK=$(mktemp -d)
mkdir -p "$WORK/web"
(cd "$ROOT/002_SellaVikWebCAT/src" && tar --exclude=./App_Data --exclude=./obj -cf - .) | tar -xf - -C "$WORK/web"
export WEB_ROOT=$WORK/web RUN_DIR=$WORK/run PORT=${PORT:-8181} FCGI_PORT=${FCGI_PORT:-9181}
export CAT_TEST_URL=http://127.0.0.1:$PORT/ CAT_TEST_WEB_ROOT=$WORK/web
"$ROOT/start.sh" > /dev/null
trap '"$ROOT/start.sh" stop' EXIT
PACKAGES=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
cd "$ROOT/tests/bin/Debug/net48"
mono "$PACKAGES/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" SellaVik.Web.CAT.Tests.dll -parallel none "$@" | tee "$WORK/xunit.log"
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$WORK/xunit.log" |
    awk '{ printf "%d passed, %d failed\n", $1 - $3 - $4, $3 + $2 }'
grep -q "Errors: 0, Failed: 0" "$WORK/xunit.log"
