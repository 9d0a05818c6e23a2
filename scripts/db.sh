#!/bin/bash
# Starts the Debian PostgreSQL 15 cluster (package postgresql-15) and creates the database named by
# the first argument, loading stubs/db/standin.sql, db/schema.sql (when present) and the other
# stubs/db/*.sql into it when it is created.
#   scripts/db.sh velvatro_test --fresh   drop and recreate
#   scripts/db.sh velvatro                keep an existing database and its data
# Run as root. User postgres, password postgres, on 127.0.0.1:5432.
set -e
cd "$(dirname "$0")/.."
sDb="$1"
if [ -z "$sDb" ]; then echo "usage: scripts/db.sh DBNAME [--fresh]" >&2; exit 2; fi

if ! pg_lsclusters -h 2>/dev/null | grep -q '^15 \+main .* online'; then
	pg_ctlcluster 15 main start
fi
runuser -u postgres -- psql -qAt -c "ALTER USER postgres PASSWORD 'postgres'" >/dev/null

export PGHOST=127.0.0.1 PGPORT=5432 PGUSER=postgres PGPASSWORD=postgres PGOPTIONS="-c client_min_messages=warning"
if [ "$2" = "--fresh" ]; then
	psql -qAt -d postgres -c "DROP DATABASE IF EXISTS \"$sDb\" WITH (FORCE)"
fi
if [ -n "$(psql -qAt -d postgres -c "SELECT 1 FROM pg_database WHERE datname = '$sDb'")" ]; then
	echo "database $sDb kept"
	exit 0
fi
psql -qAt -d postgres -c "CREATE DATABASE \"$sDb\""
for sFile in stubs/db/standin.sql db/schema.sql $(ls stubs/db/*.sql | grep -v '/standin\.sql$'); do
	if [ -f "$sFile" ]; then
		psql -q -v ON_ERROR_STOP=1 -d "$sDb" -f "$sFile" >/dev/null
	fi
done
echo "database $sDb created"
