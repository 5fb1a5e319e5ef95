#!/usr/bin/env bash
# Builds every project and runs every test on a clean checkout (see README).
# Installs the machine's packages and starts MariaDB when they are missing.
set -euo pipefail
cd "$(dirname "$0")"

need=""
for p in mono-complete xvfb libgdiplus mariadb-server mono-4.0-service gcc libc6-dev; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $need
fi

# MARIADB_SOCKET, when set, names the server to use (a second local server, say); else the default one.
sql=(mysql -uroot ${MARIADB_SOCKET:+--socket=$MARIADB_SOCKET})
if ! mysqladmin ${MARIADB_SOCKET:+--socket=$MARIADB_SOCKET} ping >/dev/null 2>&1; then
  service mariadb start || (mysqld_safe >/dev/null 2>&1 &)
  for i in $(seq 1 30); do "${sql[@]}" -e "SELECT 1" >/dev/null 2>&1 && break; sleep 1; done
fi
"${sql[@]}" <<'SQL'
CREATE USER IF NOT EXISTS 'rennerio'@'localhost' IDENTIFIED BY 'rennerio';
CREATE USER IF NOT EXISTS 'rennerio'@'127.0.0.1' IDENTIFIED BY 'rennerio';
GRANT ALL ON *.* TO 'rennerio'@'localhost';
GRANT ALL ON *.* TO 'rennerio'@'127.0.0.1';
FLUSH PRIVILEGES;
SQL
# Each group of tests starts from empty databases: the RENNERIO catalog and the ones tests make beside it.
empty_databases() {
  for db in $("${sql[@]}" -N -e "SHOW DATABASES" | grep -E '^(RENNERIO|VISTORIA|MaquinaCliente)'); do
    "${sql[@]}" -e "DROP DATABASE \`$db\`"
  done
  "${sql[@]}" -e "CREATE DATABASE RENNERIO"
}
export RENNERIO_DB="${RENNERIO_DB:-Server=127.0.0.1;Port=3306;Database=RENNERIO;User ID=rennerio;Password=rennerio}"
export MONO_IOMAP=all
# The programs are written for a pt-BR machine (dates day/month/year); Mono takes its culture from LANG. The .NET
# tools keep their English output, which the count at the end reads.
export LANG=pt_BR.UTF-8 DOTNET_CLI_UI_LANGUAGE=en
unset LC_ALL

dotnet build Rennerio.sln -nologo -v:q

# The MongoDB stand-in, for MongoTransfer and 012.
export RENNERIO_MONGO="${RENNERIO_MONGO:-mongodb://127.0.0.1:27017}"
dotnet stubs/MongoServer/bin/Debug/net10.0/MongoServer.dll "${RENNERIO_MONGO##*:}" > /tmp/mongo-stand-in.log 2>&1 &
mongo=$!
trap 'kill $mongo 2>/dev/null || true' EXIT

log=$(mktemp)
status=0
# One run per test folder (its namespace), each on empty databases.
for dir in tests/Rennerio.Tests/*/ tests/Rennerio.Web.Tests/*/; do
  project=$(basename "$(dirname "$dir")"); group=$(basename "$dir")
  ls "$dir"*.cs >/dev/null 2>&1 || continue
  empty_databases
  run=(timeout 600 dotnet test "tests/$project" --no-build -nologo --filter "FullyQualifiedName~$project.$group.")
  [ "$project" = Rennerio.Tests ] && run=(xvfb-run -a "${run[@]}")
  "${run[@]}" 2>&1 | tee -a "$log" || status=1
done
awk -F'[:,]' '/(Passed|Failed)! +-/ { f += $2; p += $4 } END { printf "%d passed, %d failed\n", p, f }' "$log"
exit $status
