#!/usr/bin/env bash
# Builds every project and runs every test on a clean checkout (see README).
# Installs the machine's packages and starts MariaDB when they are missing.
set -euo pipefail
cd "$(dirname "$0")"

need=""
for p in mono-complete xvfb libgdiplus mariadb-server mono-4.0-service; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $need
fi

if ! mysqladmin ping >/dev/null 2>&1; then
  service mariadb start || (mysqld_safe >/dev/null 2>&1 &)
  for i in $(seq 1 30); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mysql -uroot <<'SQL'
CREATE DATABASE IF NOT EXISTS RENNERIO;
CREATE USER IF NOT EXISTS 'rennerio'@'localhost' IDENTIFIED BY 'rennerio';
CREATE USER IF NOT EXISTS 'rennerio'@'127.0.0.1' IDENTIFIED BY 'rennerio';
GRANT ALL ON *.* TO 'rennerio'@'localhost';
GRANT ALL ON *.* TO 'rennerio'@'127.0.0.1';
FLUSH PRIVILEGES;
SQL
export RENNERIO_DB="${RENNERIO_DB:-Server=127.0.0.1;Port=3306;Database=RENNERIO;User ID=rennerio;Password=rennerio}"
export MONO_IOMAP=all

dotnet build Rennerio.sln -nologo -v:q

log=$(mktemp)
status=0
xvfb-run -a dotnet test tests/Rennerio.Tests --no-build -nologo 2>&1 | tee -a "$log" || status=1
if [ -d tests/Rennerio.Web.Tests ]; then
  dotnet test tests/Rennerio.Web.Tests --no-build -nologo 2>&1 | tee -a "$log" || status=1
fi
awk -F'[:,]' '/(Passed|Failed)! +-/ { f += $2; p += $4 } END { printf "%d passed, %d failed\n", p, f }' "$log"
exit $status
