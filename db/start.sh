#!/bin/sh
# Starts MariaDB, standing in for SQL Server, on 127.0.0.1 and loads the schema of db/.
# Settings: DB_PORT (3307), DB_NAME (selnotec), DB_DIR (data folder, /tmp/selnotec-db).
# The connection strings of the example's and the tests' app.config name the same port and database,
# and DBCONNSTR_BACK_DB the back-office database DB_NAME_back, loaded with the same schema.
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=${DB_PORT:-3307}
name=${DB_NAME:-selnotec}
dir=${DB_DIR:-/tmp/selnotec-db}
sock="$dir/mysqld.sock"
client="mariadb --no-defaults --socket=$sock -uroot"

if ! $client -e "select 1" >/dev/null 2>&1; then
    mkdir -p "$dir"
    if [ ! -d "$dir/data/mysql" ]; then
        mariadb-install-db --no-defaults --user="$(id -un)" --datadir="$dir/data" \
            --auth-root-authentication-method=normal >"$dir/install.log" 2>&1
    fi
    mariadbd --no-defaults --user="$(id -un)" --datadir="$dir/data" --socket="$sock" \
        --pid-file="$dir/mysqld.pid" --bind-address=127.0.0.1 --port="$port" --skip-name-resolve \
        --sql-mode=MSSQL --lower-case-table-names=1 \
        --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
        --log-error="$dir/error.log" &
    i=0
    until $client -e "select 1" >/dev/null 2>&1; do
        i=$((i + 1))
        [ $i -lt 60 ] || { cat "$dir/error.log"; exit 1; }
        sleep 1
    done
fi

# A fresh database each start: the tables, then the procedures and functions of each job.
for db in "$name" "${name}_back"; do
    $client -e "DROP DATABASE IF EXISTS \`$db\`; CREATE DATABASE \`$db\` CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'selnotec'@'%' IDENTIFIED BY 'selnotec';
GRANT ALL ON \`$db\`.* TO 'selnotec'@'%';"
    for f in "$here"/tables.sql "$here"/procedures-*.sql; do
        $client --default-character-set=utf8mb4 "$db" <"$f"
    done
done
echo "MariaDB on 127.0.0.1:$port, databases $name and ${name}_back"
