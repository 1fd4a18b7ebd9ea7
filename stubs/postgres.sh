#!/bin/bash
# Starts the PostgreSQL server that the OLE DB stand-in (stubs/OleDb) hands on to, on loopback,
# with the role and database of the connection string in README.md, and the device table
# (GARDENIA/device.sql). Needs root; does nothing that is already done.
set -e
cd "$(dirname "$0")/.."
cluster=$(pg_lsclusters -h | awk 'NR==1 {print $1" "$2}')
if [ -z "$cluster" ]; then
    pg_createcluster 15 main
    cluster="15 main"
fi
pg_ctlcluster $cluster start >/dev/null 2>&1 || true
for i in $(seq 50); do pg_isready -q -h 127.0.0.1 && break; sleep 0.2; done
psql() { su postgres -c "psql -qtA $*"; }
[ "$(psql "-c \"SELECT 1 FROM pg_roles WHERE rolname='devmanage'\"")" = 1 ] ||
    psql "-c \"CREATE ROLE devmanage LOGIN PASSWORD 'devmanage'\""
[ "$(psql "-c \"SELECT 1 FROM pg_database WHERE datname='devmanage'\"")" = 1 ] ||
    psql "-c \"CREATE DATABASE devmanage OWNER devmanage\""
PGOPTIONS="-c client_min_messages=warning" PGPASSWORD=devmanage command psql -q -h 127.0.0.1 -U devmanage devmanage -f GARDENIA/device.sql
