#!/bin/sh
# 启动打印机的替身与驱动打印的打印队列，供运行程序与手工试用：
#  - 数据库中每台网络打印机（PrinterIOType NET，NETIP 为回环地址）：在其地址上启动一个
#    escpos_printer.py（9100 打印口、4000 状态口），收到的单据写成文本放在 $PRINTER_OUT/；
#  - 每台驱动打印的打印机（PrinterIOType DRV）：在一个私有的 cupsd（$CUPS_DIR，只监听本地套接字）中
#    建一个以其驱动名（driverName）命名的队列，输出写到文件 $CUPS_DIR/out/<驱动名>.prn（每个作业覆盖上一个）。
# 数据库端口取 PGPORT（默认 54320）。标准输出只有一行 export CUPS_SERVER=…，程序要用它找到这个 cupsd：
#     eval "$(stubs/printer/start-printers.sh)"
# 只建 CUPS 队列、不启动网络替身：start-printers.sh cups 队列名…
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
PORT=${PGPORT:-54320}
OUT=${PRINTER_OUT:-${TMPDIR:-/tmp}/obneza-printers}
CUPS_DIR=${CUPS_DIR:-${TMPDIR:-/tmp}/obneza-cups}
export CUPS_SERVER="$CUPS_DIR/cups.sock"
mkdir -p "$OUT"

running() {
    LC_ALL=C lpstat -r 2>/dev/null | grep -q "is running"
}

# 私有的 cupsd：没在运行就写好配置并启动
start_cupsd() {
    if running; then
        return
    fi
    mkdir -p "$CUPS_DIR/etc/ppd" "$CUPS_DIR/spool/tmp" "$CUPS_DIR/cache" "$CUPS_DIR/state" "$CUPS_DIR/log" "$CUPS_DIR/out"
    cat > "$CUPS_DIR/etc/cups-files.conf" <<CONF
ServerRoot $CUPS_DIR/etc
RequestRoot $CUPS_DIR/spool
TempDir $CUPS_DIR/spool/tmp
CacheDir $CUPS_DIR/cache
StateDir $CUPS_DIR/state
AccessLog $CUPS_DIR/log/access_log
ErrorLog $CUPS_DIR/log/error_log
PageLog $CUPS_DIR/log/page_log
FileDevice Yes
CONF
    cat > "$CUPS_DIR/etc/cupsd.conf" <<CONF
Listen $CUPS_SERVER
WebInterface No
Browsing No
DefaultAuthType None
<Location />
  Order allow,deny
  Allow all
</Location>
<Policy default>
  JobPrivateAccess all
  JobPrivateValues none
  <Limit All>
    Order allow,deny
    Allow all
  </Limit>
</Policy>
CONF
    rm -f "$CUPS_SERVER"
    cupsd -c "$CUPS_DIR/etc/cupsd.conf" -s "$CUPS_DIR/etc/cups-files.conf"
    i=0
    until running; do
        i=$((i + 1))
        [ $i -lt 50 ] || { echo "cupsd 没有启动，见 $CUPS_DIR/log/error_log" >&2; exit 1; }
        sleep 0.2
    done
}

# 以驱动名命名、输出到文件的 PostScript 队列
add_queue() {
    if ! lpstat -p "$1" >/dev/null 2>&1; then
        lpadmin -p "$1" -E -v "file://$CUPS_DIR/out/$1.prn" -m drv:///sample.drv/generic.ppd
        echo "CUPS 队列 $1 -> $CUPS_DIR/out/$1.prn" >&2
    fi
}

# 在一个回环地址上启动网络打印机替身（已在运行则不再启动）
start_printer() {
    PID="$OUT/$1.pid"
    if [ -s "$PID" ] && kill -0 "$(cat "$PID")" 2>/dev/null; then
        return
    fi
    nohup python3 "$HERE/escpos_printer.py" --host "$1" --out "$OUT" >"$OUT/$1.log" 2>&1 &
    echo $! > "$PID"
    echo "打印机替身 $1:9100/4000 ($2)，单据写到 $OUT" >&2
}

start_cupsd
if [ "$1" = cups ]; then
    shift
    for q in "$@"; do add_queue "$q"; done
else
    PSQL="psql -h 127.0.0.1 -p $PORT -U hotel -d hotel -tA -F |"
    $PSQL -c "SELECT \"driverName\" FROM \"Printers\" WHERE upper(\"PrinterIOType\")='DRV' AND COALESCE(\"driverName\",'')<>''" |
    while read -r q; do add_queue "$q"; done
    $PSQL -c "SELECT DISTINCT \"NETIP\", \"BrandAndType\" FROM \"Printers\" WHERE upper(\"PrinterIOType\")='NET' AND \"NETIP\" LIKE '127.%'" |
    while IFS='|' read -r ip brand; do start_printer "$ip" "$brand"; done
fi
echo "export CUPS_SERVER=$CUPS_SERVER"
