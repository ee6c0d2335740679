#!/usr/bin/env bash
# Starts PostgreSQL 15 (installing it where missing), creates the leaveapp role and the leavedb
# database, and loads leave.sql. It can be run again.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
if ! command -v pg_ctlcluster >/dev/null; then
    apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi
pg_ctlcluster 15 main status >/dev/null || pg_ctlcluster 15 main start
as_postgres() { su postgres -c "psql -v ON_ERROR_STOP=1 -qtA $*"; }
[ "$(as_postgres "-c \"SELECT 1 FROM pg_roles WHERE rolname = 'leaveapp'\"")" = 1 ] ||
    as_postgres "-c \"CREATE ROLE leaveapp LOGIN PASSWORD 'leaveapp'\""
[ "$(as_postgres "-c \"SELECT 1 FROM pg_database WHERE datname = 'leavedb'\"")" = 1 ] ||
    as_postgres "-c \"CREATE DATABASE leavedb OWNER leaveapp\""
PGPASSWORD=leaveapp PGOPTIONS="-c client_min_messages=warning" psql -v ON_ERROR_STOP=1 -q -h localhost -U leaveapp -d leavedb -f "$here/leave.sql"
