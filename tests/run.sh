#!/usr/bin/env bash
# Builds and runs all tests: npm packages of the test host, the published host, then dotnet test.
set -euo pipefail
cd "$(dirname "$0")/.."
host=tests/Gallelin.TestHost
# npm ci only when the lock file changed since the last install.
if [ ! -f $host/node_modules/.package-lock.json ] || [ $host/package-lock.json -nt $host/node_modules/.package-lock.json ]; then
  (cd $host && npm ci --no-audit --no-fund)
fi
dotnet publish $host -c Release -o $host/bin/publish -nologo -v q -clp:ErrorsOnly
dotnet test tests/Gallelin.Tests -nologo -clp:ErrorsOnly "$@"
