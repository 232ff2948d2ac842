#!/usr/bin/env bash
# Run as root: installs PostgreSQL when missing, starts its cluster on localhost,
# creates the role and database "shop" when missing, then loads db/schema.sql.
set -euo pipefail
cd "$(dirname "$0")"
if ! ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi
version=$(ls /usr/lib/postgresql/*/bin/postgres | sort -V | tail -n 1 | cut -d/ -f5)
[ -d "/etc/postgresql/$version/main" ] || pg_createcluster "$version" main
# Ask the server itself: a killed server can leave a pid file, socket and zombie
# behind that look alive; its start fails until they are gone, so try again.
for attempt in $(seq 30); do
    pg_isready -q && break
    pg_ctlcluster --skip-systemctl-redirect "$version" main start || sleep 1
done
as_postgres() { runuser -u postgres -- psql -qtAX -v ON_ERROR_STOP=1 -c "$1"; }
[ "$(as_postgres "select 1 from pg_roles where rolname = 'shop'")" = 1 ] ||
    as_postgres "create role shop login password 'shop'"
[ "$(as_postgres "select 1 from pg_database where datname = 'shop'")" = 1 ] ||
    as_postgres "create database shop owner shop"
PGPASSWORD=shop PGOPTIONS='-c client_min_messages=warning' \
    psql -h localhost -U shop -d shop -qX -v ON_ERROR_STOP=1 -f schema.sql
