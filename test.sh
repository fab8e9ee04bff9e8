#!/usr/bin/env bash
# Installs what is missing (Debian packages), builds, starts GarneVo with its stand-ins on a fresh
# database, runs the tests over SOAP, and stops what it started. Exits non-zero when anything fails.
set -uo pipefail
root=$(cd "$(dirname "$0")" && pwd)
missing=""
for package in mono-complete mono-fastcgi-server4 nginx curl; do
  dpkg -s "$package" >/dev/null 2>&1 || missing="$missing $package"
done
if [ -n "$missing" ]; then
  apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q $missing || exit 1
fi
mkdir -p "$root/.run"
rm -f "$root/.run/test.db"* "$root/.run/court-marked.txt"
GARNEVO_DB="$root/.run/test.db" bash "$root/start.sh" || { bash "$root/start.sh" stop; exit 1; }
dotnet test "$root/tests/GarneVo.Tests" -nologo
status=$?
bash "$root/start.sh" stop
exit $status
