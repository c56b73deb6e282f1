#!/bin/bash
# Starts MariaDB on 127.0.0.1 and loads the database stand-in (stubs/db/*.sql, in name order) into the
# database `hhonline` (user hh, password hh). Run as root. DB=<name> loads into another database.
set -e
cd "$(dirname "$0")/.."
DB=${DB:-hhonline}
# The code names one table in several cases (SysData, sysdata): table names are compared without case, as on
# SQL Server.
if [ "$(cat /etc/mysql/mariadb.conf.d/99-hhonline.cnf 2>/dev/null)" != "$(printf '[mysqld]\nlower_case_table_names=1')" ]; then
  printf '[mysqld]\nlower_case_table_names=1\n' > /etc/mysql/mariadb.conf.d/99-hhonline.cnf
  service mariadb stop || true
fi
service mariadb start
mysql -uroot -e "DROP DATABASE IF EXISTS \`$DB\`; CREATE DATABASE \`$DB\` CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'hh'@'127.0.0.1' IDENTIFIED BY 'hh'; CREATE USER IF NOT EXISTS 'hh'@'localhost' IDENTIFIED BY 'hh';
GRANT ALL ON *.* TO 'hh'@'127.0.0.1'; GRANT ALL ON *.* TO 'hh'@'localhost'; FLUSH PRIVILEGES;"
for f in stubs/db/*.sql; do
  [ -e "$f" ] || continue
  mysql -uroot --default-character-set=utf8mb4 "$DB" < "$f"
done
