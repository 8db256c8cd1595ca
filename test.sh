#!/usr/bin/env bash
# Starts the site, loads the tests' rows into the databases and runs the tests.
set -e
cd "$(dirname "$0")"
./start.sh
mysql -uroot < tests/data.sql
dotnet test tests
