#!/bin/sh
# 启动后厨打印监控：本机数据库（schema 与示例数据）、打印机替身与 CUPS 队列，再在 Mono 下运行程序，
# 以操作员 001 登录、本机为打印服务器。参数原样交给程序（如 x,001,003：岗位 001、员工 003）。
# 没有显示器（DISPLAY 为空）时在一个 Xvfb 中运行，装了 trayer 时也启动它作为系统托盘；
# 程序打印出 DISPLAY，截图用 DISPLAY=:N import -window root 图.png。
# 第二份作为客户端（另一个计算机名，同一数据库与显示器）：
#     DISPLAY=:N unshare --uts sh -c 'hostname 另一台 && exec ./start.sh client'
# 数据库端口取 PGPORT（默认 54320）；不是默认端口时改写构建出的程序配置中的端口。
set -e
cd "$(dirname "$0")"
PORT=${PGPORT:-54320}
OUT=src/bin/Debug/net48
if [ "$1" = client ]; then
    shift
else
    ./db/start-db.sh
    psql -h 127.0.0.1 -p "$PORT" -U hotel -d hotel -q \
        -c "UPDATE \"SystemParameters\" SET \"ParameterValue\"='$(hostname)' WHERE \"ParameterName\"='PrintServer'"
    eval "$(stubs/printer/start-printers.sh)"
    dotnet build src/Obneza.Meal.ProductionV2.csproj -v q -nologo
fi
export CUPS_SERVER=${CUPS_SERVER:-${CUPS_DIR:-${TMPDIR:-/tmp}/obneza-cups}/cups.sock}
sed -i "s/Port=[0-9]*;/Port=$PORT;/" "$OUT/Obneza.Meal.ProductionV2.exe.config"
PIDS=""
if [ -z "$DISPLAY" ]; then
    N=90
    while [ -e "/tmp/.X$N-lock" ]; do N=$((N + 1)); done
    Xvfb ":$N" -screen 0 1400x900x24 -nolisten tcp >/dev/null 2>&1 &
    PIDS="$!"
    export DISPLAY=":$N"
    sleep 1
    if command -v trayer >/dev/null 2>&1; then
        trayer --edge top --align right --widthtype pixel --width 120 --heighttype pixel --height 30 --SetDockType false --transparent false >/dev/null 2>&1 &
        PIDS="$PIDS $!"
    fi
fi
echo "DISPLAY=$DISPLAY" >&2
cd "$OUT"
MONO_IOMAP=all MONO_WINFORMS_XIM_STYLE=disabled mono Obneza.Meal.ProductionV2.exe "$@" || true
[ -z "$PIDS" ] || kill $PIDS
