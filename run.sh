#!/usr/bin/env bash
# bash run.sh test: installs what is missing, starts MariaDB, loads a fresh lannonix database, builds, runs the tests.
# bash run.sh start [USERNAME PASSWORD]: the same set-up, keeping an existing database, then starts the admin program
# (as the seeded admin by default). Both use $DISPLAY, or Xvfb where none is set.
set -e
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v mariadb >/dev/null || ! command -v xvfb-run >/dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete mariadb-server xvfb xauth
fi
service mariadb start
if [ "$1" = test ]; then
    mariadb -e "DROP DATABASE IF EXISTS lannonix"
fi
if ! mariadb -e "USE lannonix" 2>/dev/null; then
    mariadb -e "CREATE DATABASE lannonix CHARACTER SET utf8mb4; CREATE USER IF NOT EXISTS lannonix@localhost IDENTIFIED BY 'lannonix'; GRANT ALL ON lannonix.* TO lannonix@localhost"
    mariadb lannonix < LannoNix.MySQLDAL/LannoNix.sql
fi
dotnet build LannoNix.sln
display=
[ -n "$DISPLAY" ] || display="xvfb-run -a"
if [ "$1" = test ]; then
    $display mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/LannoNix.Tests/bin/Debug/net48/LannoNix.Tests.dll
else
    $display mono LannoNix.Admin/bin/Debug/net48/LannoNix.Admin.exe "${2:-admin}" "${3:-admin}"
fi
