#!/usr/bin/env bash
# Installs what is missing, starts MariaDB, sets up the lannonix database, builds, and runs the tests.
set -e
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v mariadb >/dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete mariadb-server
fi
service mariadb start
mariadb -e "DROP DATABASE IF EXISTS lannonix"
mariadb -e "CREATE DATABASE lannonix CHARACTER SET utf8mb4; CREATE USER IF NOT EXISTS lannonix@localhost IDENTIFIED BY 'lannonix'; GRANT ALL ON lannonix.* TO lannonix@localhost"
mariadb lannonix < 006_LannoNixMySQLDAL/LannoNix.sql
dotnet build LannoNix.sln
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/LannoNix.Tests/bin/Debug/net48/LannoNix.Tests.dll
