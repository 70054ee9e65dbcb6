#!/bin/sh
# Stand-in for the customer's database: starts MariaDB on this machine when it isn't running,
# creates the database and user of src/Manifests/DataBaseSettings.xml, loads src/Schema.sql and
# puts in one sample establishment flagged main.
set -e
cd "$(dirname "$0")/.."
if ! mariadb-admin ping >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  mariadbd --user=mysql >/dev/null 2>&1 &
  for i in $(seq 30); do mariadb-admin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb -uroot <<SQL
CREATE DATABASE IF NOT EXISTS appcontainer;
CREATE USER IF NOT EXISTS 'appcontainer'@'localhost' IDENTIFIED BY 'appcontainer';
GRANT ALL ON appcontainer.* TO 'appcontainer'@'localhost';
SQL
mariadb -uroot appcontainer < src/Schema.sql
mariadb -uroot appcontainer <<SQL
DELETE FROM ETABLISSEMENT;
DELETE FROM PARAMETRES_GENERAUX;
INSERT INTO ETABLISSEMENT VALUES (1, 'Etablissement principal', 'EP', '0001');
INSERT INTO PARAMETRES_GENERAUX VALUES (1);
SQL
