#!/bin/bash
# Starts MariaDB on this machine (loopback) when it is not running, and loads the program's
# schema into the database alvivex, reached as user alvivex with password alvivex.
set -euo pipefail
cd "$(dirname "$0")/.."
SUDO=""
[ "$(id -u)" -eq 0 ] || SUDO=sudo
if ! $SUDO mysqladmin ping --silent > /dev/null 2>&1; then
    $SUDO mkdir -p /run/mysqld
    $SUDO chown mysql:mysql /run/mysqld
    ($SUDO mysqld_safe --bind-address=127.0.0.1 > /dev/null 2>&1 &)
    for i in $(seq 60); do
        $SUDO mysqladmin ping --silent > /dev/null 2>&1 && break
        sleep 1
    done
fi
$SUDO mysql <<'SQL'
CREATE DATABASE IF NOT EXISTS alvivex;
CREATE USER IF NOT EXISTS 'alvivex'@'localhost' IDENTIFIED BY 'alvivex';
CREATE USER IF NOT EXISTS 'alvivex'@'127.0.0.1' IDENTIFIED BY 'alvivex';
GRANT ALL ON alvivex.* TO 'alvivex'@'localhost';
GRANT ALL ON alvivex.* TO 'alvivex'@'127.0.0.1';
SQL
$SUDO mysql alvivex < src/Database/AVWAflettering.sql
