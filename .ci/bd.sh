#!/usr/bin/env bash
# Arranca un servidor PostgreSQL propio en 127.0.0.1 (carpeta temporal, autenticación trust)
# y crea la base escolar con el esquema de src/escolar.sql.
set -euo pipefail
raiz=$(cd "$(dirname "$0")/.." && pwd)
bin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
datos=$(mktemp -d)
chown postgres "$datos"
runuser -u postgres -- "$bin/initdb" -D "$datos" -A trust -U postgres >/dev/null
runuser -u postgres -- "$bin/pg_ctl" -D "$datos" -l "$datos/log" -o "-h 127.0.0.1 -k $datos" -w start >/dev/null
"$bin/createdb" -h 127.0.0.1 -U postgres escolar
"$bin/psql" -q -h 127.0.0.1 -U postgres -d escolar -f "$raiz/src/escolar.sql"
