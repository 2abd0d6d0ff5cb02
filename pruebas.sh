#!/bin/bash
# Compila la solución y ejecuta todas las pruebas en una máquina nueva: instala lo que falte
# (Mono, Xvfb, PostgreSQL, las fuentes DejaVu del servidor de listados), arranca PostgreSQL con el usuario y la base de datos de DalraVan, y
# después ejecuta las pruebas xunit bajo Mono con un servidor X virtual.
set -euo pipefail
cd "$(dirname "$0")"

if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v pg_ctlcluster >/dev/null \
   || [ ! -d /usr/share/fonts/truetype/dejavu ]; then
    export DEBIAN_FRONTEND=noninteractive
    apt-get update
    apt-get install -y mono-complete xvfb postgresql fonts-dejavu-core
fi

# PostgreSQL de Debian: usuario y base de datos dalravan (los de DalraVan y de sus pruebas).
pg_ctlcluster 15 main status >/dev/null || pg_ctlcluster 15 main start
sql() { runuser -u postgres -- psql -qtAc "$1"; }
[ "$(sql "SELECT 1 FROM pg_roles WHERE rolname='dalravan'")" = 1 ] || sql "CREATE USER dalravan PASSWORD 'dalravan'"
[ "$(sql "SELECT 1 FROM pg_database WHERE datname='dalravan'")" = 1 ] || sql "CREATE DATABASE dalravan OWNER dalravan"

export MONO_IOMAP=all
timeout 1800 xvfb-run -a dotnet test Proyecto.sln
