#!/usr/bin/env bash
# Starts the installed PostgreSQL cluster, creates the role and database jalnorel when missing,
# and loads db/schema.sql (which recreates the tables). Run as root; safe to run again.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
version=$(ls /etc/postgresql | sort -n | tail -n 1)
pg_ctlcluster "$version" main status >/dev/null 2>&1 || pg_ctlcluster "$version" main start
as_postgres() { cd / && su postgres -c "psql -v ON_ERROR_STOP=1 -tAq $*"; }
[ "$(as_postgres "-c \"SELECT 1 FROM pg_roles WHERE rolname = 'jalnorel'\"")" = 1 ] ||
    as_postgres "-c \"CREATE ROLE jalnorel LOGIN PASSWORD 'jalnorel'\""
[ "$(as_postgres "-c \"SELECT 1 FROM pg_database WHERE datname = 'jalnorel'\"")" = 1 ] ||
    as_postgres "-c \"CREATE DATABASE jalnorel OWNER jalnorel\""
PGPASSWORD=jalnorel psql -v ON_ERROR_STOP=1 -q -h localhost -U jalnorel -d jalnorel -f "$here/schema.sql"
