#!/bin/bash
# Compila la solución y ejecuta todas las pruebas en una máquina nueva: instala lo que falte
# (Mono, Xvfb), y después ejecuta las pruebas xunit bajo Mono con un servidor X virtual.
set -euo pipefail
cd "$(dirname "$0")"

if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null; then
    export DEBIAN_FRONTEND=noninteractive
    apt-get update
    apt-get install -y mono-complete xvfb
fi

export MONO_IOMAP=all
xvfb-run -a dotnet test Proyecto.sln
