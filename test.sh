#!/bin/bash
# Builds, starts every service, runs the tests and stops what it started.
cd "$(dirname "$0")"
./start.sh || { ./stop.sh; exit 1; }
dotnet test tests/Tests.csproj -nologo
rc=$?
./stop.sh
exit $rc
