#!/bin/sh
# 在 127.0.0.1 上启动一个独立的 PostgreSQL（自己的数据目录，trust 认证），
# 第一次启动时建库 hotel 并载入 schema.sql 与 sample.sql；加参数 reset 则重建该库。
# 端口与 src/App.config 中的连接串一致。
set -e
cd "$(dirname "$0")"
PORT=${PGPORT:-54320}
DATA=${PGDATA_DIR:-${TMPDIR:-/tmp}/obneza-pgdata-$PORT}
BIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)
# postgres 不能以 root 运行：root 时改用 postgres 用户
if [ "$(id -u)" = 0 ]; then AS="runuser -u postgres --"; else AS=""; fi
if [ ! -s "$DATA/PG_VERSION" ]; then
    mkdir -p "$DATA"
    [ -z "$AS" ] || chown postgres "$DATA"
    $AS "$BIN/initdb" -D "$DATA" -A trust -U hotel -E UTF8 --locale=C.UTF-8 >/dev/null
fi
if ! $AS "$BIN/pg_ctl" -D "$DATA" status >/dev/null 2>&1; then
    $AS "$BIN/pg_ctl" -D "$DATA" -l "$DATA/server.log" -w -o "-h 127.0.0.1 -p $PORT -k $DATA" start >/dev/null
fi
PSQL="psql -h 127.0.0.1 -p $PORT -U hotel -v ON_ERROR_STOP=1 -q"
if [ "$1" = reset ]; then
    $PSQL -d postgres -c 'DROP DATABASE IF EXISTS hotel' 2>/dev/null
fi
if [ -z "$($PSQL -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname='hotel'")" ]; then
    $PSQL -d postgres -c 'CREATE DATABASE hotel'
    $PSQL -d hotel -f schema.sql -f sample.sql
    $PSQL -d hotel -c "UPDATE \"SystemParameters\" SET \"ParameterValue\"='$(hostname)' WHERE \"ParameterName\"='PrintServer'"
fi
echo "PostgreSQL: 127.0.0.1:$PORT, database hotel"
