#!/bin/sh
# Starts Firebird 3 on 127.0.0.1:3050 (Debian's packaged service needs systemd, absent here), sets SYSDBA's
# password to masterkey, maps the alias ScaleExpertDB and, with "create", makes the database anew and applies
# db/ScaleExpertDB.sql through the project's own sendSQL (build it first).
#   sh db/setup.sh          start the server
#   sh db/setup.sh create   start it, then drop and create the database
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
DBFILE=/var/lib/firebird/3.0/data/ScaleExpertDB.fdb
SECDB=/var/lib/firebird/3.0/system/security3.fdb

if ! (echo > /dev/tcp/127.0.0.1/3050) 2>/dev/null; then
    mkdir -p /run/firebird3.0 && chown firebird:firebird /run/firebird3.0
    su -s /bin/sh firebird -c "/usr/sbin/fbguard -daemon -forever"
    for i in $(seq 1 50); do (echo > /dev/tcp/127.0.0.1/3050) 2>/dev/null && break; sleep 0.2; done
fi

pwcheck() {  # creates and drops a scratch database as SYSDBA with the password $1; ALTER USER runs inside
    rm -f /tmp/fbpw.fdb
    printf "CREATE DATABASE '127.0.0.1:/tmp/fbpw.fdb' USER 'SYSDBA' PASSWORD '%s';\n%s\nDROP DATABASE;\n" "$1" "$2" | isql-fb -q >/dev/null 2>&1
}
if ! pwcheck masterkey; then
    . /etc/firebird/3.0/SYSDBA.password
    pwcheck "$ISC_PASSWORD" "ALTER USER SYSDBA PASSWORD 'masterkey';"
    sed -i 's/^ISC_PASSWORD=.*/ISC_PASSWORD="masterkey"/' /etc/firebird/3.0/SYSDBA.password
fi

grep -q '^ScaleExpertDB' /etc/firebird/3.0/databases.conf || echo "ScaleExpertDB = $DBFILE" >> /etc/firebird/3.0/databases.conf

if [ "$1" = "create" ]; then
    [ -f "$DBFILE" ] && echo "DROP DATABASE;" | isql-fb -q -user SYSDBA -password masterkey 127.0.0.1:ScaleExpertDB
    echo "CREATE DATABASE '127.0.0.1:ScaleExpertDB' USER 'SYSDBA' PASSWORD 'masterkey' DEFAULT CHARACTER SET UTF8;" | isql-fb -q
    (cd "$ROOT/sendSQL/bin/Debug" && mono sendSQL.exe -f "$ROOT/db/ScaleExpertDB.sql")
fi
