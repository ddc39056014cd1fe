#!/bin/bash
# Sets up the databases of Geymsluskrá on the local MariaDB server: the internal database
# (testgeymsluskrá), the web copy beside it (testgeymsluskrá_vefur), the program's login and,
# in both, the tables of db/[0-9]*.sql and the seed (db/seed.sql) with a row for the OS user
# who runs this. Safe to run twice. Run as a user that MariaDB lets in as root (e.g. root).
set -e
cd "$(dirname "$0")"
NOTANDI="${GEYMSLA_NOTANDI:-$(id -un)}"
mariadb -u root <<SQL
CREATE DATABASE IF NOT EXISTS \`testgeymsluskrá\` CHARACTER SET utf8mb4 COLLATE utf8mb4_icelandic_ci;
CREATE DATABASE IF NOT EXISTS \`testgeymsluskrá_vefur\` CHARACTER SET utf8mb4 COLLATE utf8mb4_icelandic_ci;
CREATE USER IF NOT EXISTS 'geymsla'@'localhost' IDENTIFIED BY 'geymsla';
CREATE USER IF NOT EXISTS 'geymsla'@'127.0.0.1' IDENTIFIED BY 'geymsla';
GRANT ALL ON \`testgeymsluskrá\`.* TO 'geymsla'@'localhost', 'geymsla'@'127.0.0.1';
GRANT ALL ON \`testgeymsluskrá_vefur\`.* TO 'geymsla'@'localhost', 'geymsla'@'127.0.0.1';
SQL
for GRUNNUR in testgeymsluskrá testgeymsluskrá_vefur; do
  for SKRA in [0-9]*.sql; do
    [ -e "$SKRA" ] && mariadb -u root --default-character-set=utf8mb4 "$GRUNNUR" < "$SKRA"
  done
  if [ -e seed.sql ]; then
    { echo "SET @notendanafn = '${NOTANDI//\'/}';"; cat seed.sql; } | mariadb -u root --default-character-set=utf8mb4 "$GRUNNUR"
  fi
done
echo "db: testgeymsluskrá and testgeymsluskrá_vefur ready for user $NOTANDI"
