#!/usr/bin/env bash
# Builds the native stand-ins here, lib<name>.so from each <name>.c; the Core project copies them beside
# its output, where Mono finds them through the dllmaps of telrorix.AddIn.Core.dll.config.
set -euo pipefail
cd "$(dirname "$0")"
for c in *.c; do
  gcc -shared -fPIC -Wall -o "lib${c%.c}.so" "$c"
done
