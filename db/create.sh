#!/usr/bin/env bash
# Starts the machine's PostgreSQL 15 and creates the database (welririx, or the name given; owner welririx)
# from db/schema.sql, dropping the one there was.
set -euo pipefail
cd "$(dirname "$0")"
db=${1:-welririx}
pg_ctlcluster 15 main status >/dev/null 2>&1 || pg_ctlcluster 15 main start
for i in $(seq 1 30); do pg_isready -q -h localhost && break; sleep 1; done
su postgres -c "psql -q -v ON_ERROR_STOP=1" <<SQL
SELECT 'CREATE ROLE welririx LOGIN PASSWORD ''welririx''' WHERE NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'welririx')\\gexec
DROP DATABASE IF EXISTS $db;
CREATE DATABASE $db OWNER welririx;
SQL
PGPASSWORD=welririx psql -q -v ON_ERROR_STOP=1 -h localhost -U welririx -d "$db" -f schema.sql >/dev/null
echo "database $db created from db/schema.sql"
