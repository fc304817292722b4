#!/usr/bin/env python3
"""Stand-in for a network ESC/POS kitchen receipt printer (80/58 mm thermal printers driven by
BillPrinter, Gprinter80, Gprinter58, WinPos80 and SNBYU80 over TCP).

It listens on HOST:9100 (print port) and HOST:4000 (status port) and answers every status request
those classes send, each in the form its class reads:
  DLE EOT n  (10 04 n)   one real-time status byte, ESC/POS layout (fixed bits 0x12)
  GS a n     (1D 61 n)   4-byte ASB groups; after a slip was cut, a "printing" group (byte 3 bit 0x40)
                         is sent ahead of the current one, so a job shows as printing, then done
  DLE 09     (10 09)     one byte: A2 ready and done (each line is printed as it arrives)
  ESC j 5F n (1B 6A 5F n) 01 00: POS control on
  ESC x      (1B 78)     a pair (11 ready / 10 busy / 13 paper end, 20 cover open)
  ESC v, GS r 1           one paper-sensor byte
--status coveropen|paperend sets the matching status bits and prints nothing; --status offline
accepts connections but answers nothing and prints nothing.
Every slip (the data up to a cut, or up to the end of the connection) is written to OUTDIR as one
text file: GB18030 decoded, commands shown apart in brackets, e.g. [ESC ! 08], [GS V 42 00].

Usage: escpos_printer.py --out OUTDIR [--host 127.0.0.1] [--status ok|coveropen|paperend|offline]
"""
import argparse
import datetime
import os
import socketserver
import sys
import threading

DLE, ESC, GS, FS = 0x10, 0x1B, 0x1D, 0x1C

# Parameter byte counts after the command letter.
ESC_ARGS = {'@': 0, '!': 1, '$': 2, '\\': 2, 'a': 1, 'd': 1, 'J': 1, 'e': 1, 'E': 1, 'G': 1, '-': 1,
            '2': 0, '3': 1, 'M': 1, 'R': 1, 't': 1, 'B': 2, '\x08': 1, 'p': 3, 'i': 0, 'm': 0,
            'c': 2, 'r': 1, '{': 1, 'V': 1, ' ': 1, 'x': 0, 'v': 0, 'A': 0, 'j': 1, 's': 8, 'L': 0,
            'S': 0, 'T': 1, 'U': 1, '%': 1, 'W': 8}
GS_ARGS = {'!': 1, 'a': 1, 'r': 1, 'H': 1, 'h': 1, 'w': 1, 'f': 1, 'B': 1, 'b': 1, 'I': 1,
           'L': 2, 'W': 2, '/': 1}
FS_ARGS = {'&': 0, '.': 0, '!': 1, 'C': 1, 'p': 2, 'W': 1}
# Status requests and job-management commands: answered or logged, never part of a slip.
STATUS_CMDS = {(DLE, 0x04), (DLE, 0x09), (DLE, 0x06), (DLE, 0x05), (DLE, 0x14), (GS, 0x61),
               (GS, 0x72), (ESC, 0x78), (ESC, 0x76), (ESC, 0x6A), (ESC, 0x41), (ESC, 0x73)}
# Buzzer commands: they do not start a slip; after a cut they are added to the slip just cut.
BEEP_CMDS = {(ESC, 0x42), (ESC, 0x08)}
NAMES = {DLE: 'DLE', ESC: 'ESC', GS: 'GS', FS: 'FS'}


def log(msg):
    sys.stderr.write('%s %s\n' % (datetime.datetime.now().strftime('%H:%M:%S.%f')[:-3], msg))
    sys.stderr.flush()


def command_length(buf, i):
    """Length of the command starting at buf[i] (a DLE/ESC/GS/FS byte), or 0 if it is incomplete."""
    if i + 1 >= len(buf):
        return 0
    p, c = buf[i], buf[i + 1]
    ch = chr(c)
    n = None
    if p == DLE:
        n = {0x04: 3, 0x05: 3, 0x06: 5, 0x14: 5}.get(c, 2)
    elif p == ESC:
        if ch == 'j' and i + 2 < len(buf) and buf[i + 2] == 0x5F:
            n = 4
        elif ch == '*':
            if i + 4 >= len(buf):
                return 0
            dots = buf[i + 3] + 256 * buf[i + 4]
            n = 5 + dots * (3 if buf[i + 2] in (32, 33) else 1)
        elif ch == 'D':
            end = buf.find(b'\x00', i + 2)
            return 0 if end < 0 else end - i + 1
        else:
            n = 2 + ESC_ARGS.get(ch, 0)
    elif p == FS:
        n = 2 + FS_ARGS.get(ch, 0)
    elif p == GS:
        if ch == 'V':
            if i + 2 >= len(buf):
                return 0
            n = 4 if buf[i + 2] in (65, 66) else 3
        elif ch == 'k':
            if i + 2 >= len(buf):
                return 0
            m = buf[i + 2]
            if m <= 6:
                end = buf.find(b'\x00', i + 3)
                return 0 if end < 0 else end - i + 1
            if i + 3 >= len(buf):
                return 0
            n = 4 + buf[i + 3]
        elif ch == 'v':
            if i + 7 >= len(buf):
                return 0
            n = 8 + (buf[i + 4] + 256 * buf[i + 5]) * (buf[i + 6] + 256 * buf[i + 7])
        elif ch == '*':
            if i + 3 >= len(buf):
                return 0
            n = 4 + buf[i + 2] * buf[i + 3] * 8
        elif ch == '(':
            if i + 4 >= len(buf):
                return 0
            n = 5 + buf[i + 3] + 256 * buf[i + 4]
        else:
            n = 2 + GS_ARGS.get(ch, 0)
    return n if i + n <= len(buf) else 0


def show(cmd):
    """Bracketed form of a command, e.g. [GS V 42 00]."""
    letter = chr(cmd[1]) if 0x20 < cmd[1] < 0x7F else '%02X' % cmd[1]
    head = '%s %s' % (NAMES[cmd[0]], letter)
    if cmd[0] == GS and cmd[1] == ord('k') and cmd[2] <= 6:
        return '[%s %02X "%s"]' % (head, cmd[2], cmd[3:-1].decode('gb18030', 'replace'))
    if len(cmd) > 12:
        return '[%s %s ... (%d bytes)]' % (head, cmd[2:6].hex(' ').upper(), len(cmd))
    return '[%s]' % ' '.join([head] + ['%02X' % b for b in cmd[2:]])


class Printer:
    """State shared by every connection to one printer address."""

    def __init__(self, host, outdir, status):
        self.host, self.outdir, self.status = host, outdir, status
        self.lock = threading.Lock()
        self.seq = 0
        self.open_slips = 0          # connections holding received, uncut slip data
        self.cut_since_poll = False  # a slip was cut since the last ASB request

    def reply(self, cmd):
        """Answer to a status request, or None."""
        st, p, c = self.status, cmd[0], cmd[1]
        fault = st in ('coveropen', 'paperend')
        busy = self.open_slips > 0
        if p == DLE and c == 0x04:
            n = cmd[2]
            b = 0x12
            if n == 1 and fault:
                b |= 0x08
            if n == 2:
                b |= {'coveropen': 0x04, 'paperend': 0x20}.get(st, 0)
            if n == 4 and st == 'paperend':
                b |= 0x6C
            return bytes([b])
        if p == GS and c == 0x61:
            if cmd[2] == 0:
                return None
            b0 = 0x10 | (0x08 if fault else 0) | (0x20 if st == 'coveropen' else 0)
            b2 = (0x0C if st == 'paperend' else 0) | (0x40 if busy else 0)
            groups = bytes([b0, 0, b2, 0])
            if self.cut_since_poll:
                groups = bytes([b0, 0, b2 | 0x40, 0]) + groups
                self.cut_since_poll = False
            return groups
        if p == DLE and c == 0x09:
            return bytes([{'coveropen': 0x40, 'paperend': 0x08}.get(st, 0xA2)])
        if p == ESC and c == 0x6A and cmd[2] == 0x5F:
            return b'\x01\x00'
        if p == ESC and c == 0x78:
            if st == 'coveropen':
                return b'\x10\x20'
            return b'\x13\x00' if st == 'paperend' else (b'\x10\x00' if busy else b'\x11\x00')
        if (p == ESC and c == 0x76) or (p == GS and c == 0x72 and cmd[2] in (1, 49)):
            return bytes([0x0C if st == 'paperend' else 0])
        return None

    def write_slip(self, text, peer, note):
        if self.status != 'ok':
            log('%s not printed (%s): %r' % (self.host, self.status, text[:60]))
            return None
        with self.lock:
            self.seq += 1
            seq = self.seq
        now = datetime.datetime.now()
        name = '%s_%s_%03d.txt' % (self.host, now.strftime('%Y%m%d-%H%M%S.%f')[:-3], seq)
        path = os.path.join(self.outdir, name)
        head = '# slip %d, printer %s, from %s:%d, %s%s\n' % (
            seq, self.host, peer[0], peer[1], now.strftime('%Y-%m-%d %H:%M:%S'), note)
        with open(path + '.tmp', 'w', encoding='utf-8') as f:
            f.write(head + text + ('' if text.endswith('\n') else '\n'))
        os.replace(path + '.tmp', path)
        log('%s slip written: %s' % (self.host, path))
        return path


class Connection(socketserver.BaseRequestHandler):
    def handle(self):
        prn, port = self.server.printer, self.server.server_address[1]
        peer = self.client_address
        log('%s:%d connect from %s:%d' % (prn.host, port, peer[0], peer[1]))
        buf = bytearray()
        out = []             # rendered pieces of the current slip
        text = bytearray()   # undecoded text bytes
        in_slip = False
        last_path = None
        while True:
            try:
                data = self.request.recv(4096)
            except OSError:
                data = b''
            if not data:
                break
            if prn.status == 'offline':
                log('%s:%d offline, %d bytes dropped' % (prn.host, port, len(data)))
                continue
            buf += data
            i = 0
            while i < len(buf):
                b = buf[i]
                if b in NAMES:
                    n = command_length(buf, i)
                    if n == 0:
                        break
                    cmd = bytes(buf[i:i + n])
                    i += n
                    key = (cmd[0], cmd[1])
                    if key in STATUS_CMDS:
                        with prn.lock:
                            ans = prn.reply(cmd)
                        if ans is not None:
                            self.request.sendall(ans)
                        log('%s:%d %s -> %s' % (prn.host, port, show(cmd),
                                                ans.hex(' ').upper() if ans else '-'))
                        continue
                    if port != 9100:
                        continue
                    if key not in BEEP_CMDS and not in_slip:
                        in_slip = True
                        with prn.lock:
                            prn.open_slips += 1
                    out.append(text.decode('gb18030', 'replace'))
                    text.clear()
                    out.append(show(cmd))
                    if cmd[0] == GS and cmd[1] == ord('V'):
                        last_path = prn.write_slip(''.join(out), peer, '')
                        out = []
                        with prn.lock:
                            prn.open_slips -= 1
                            prn.cut_since_poll = True
                        in_slip = False
                    elif key in BEEP_CMDS and not in_slip and last_path:
                        with open(last_path, 'a', encoding='utf-8') as f:
                            f.write(''.join(out) + '\n')
                        out = []
                    continue
                i += 1
                if port != 9100:
                    continue
                if not in_slip and b not in (0x00, 0x0D):
                    in_slip = True
                    with prn.lock:
                        prn.open_slips += 1
                if b == 0x0A:
                    out.append(text.decode('gb18030', 'replace') + '\n')
                    text.clear()
                elif b == 0x09 or b >= 0x20:
                    text.append(b)
                elif b not in (0x00, 0x0D):
                    out.append(text.decode('gb18030', 'replace') + '[%02X]' % b)
                    text.clear()
            del buf[:i]
        out.append(text.decode('gb18030', 'replace'))
        if in_slip:
            with prn.lock:
                prn.open_slips -= 1
            if ''.join(out).strip():
                prn.write_slip(''.join(out), peer, ' (connection closed before a cut)')
        elif ''.join(out).strip() and last_path:
            with open(last_path, 'a', encoding='utf-8') as f:
                f.write(''.join(out) + '\n')
        log('%s:%d closed %s:%d' % (prn.host, port, peer[0], peer[1]))


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


def main():
    ap = argparse.ArgumentParser(description='ESC/POS network receipt printer stand-in')
    ap.add_argument('--host', default='127.0.0.1', help='loopback address to listen on')
    ap.add_argument('--out', required=True, help='directory for the received slips')
    ap.add_argument('--status', default='ok', choices=['ok', 'coveropen', 'paperend', 'offline'])
    a = ap.parse_args()
    os.makedirs(a.out, exist_ok=True)
    prn = Printer(a.host, a.out, a.status)
    servers = []
    for port in (9100, 4000):
        s = Server((a.host, port), Connection)
        s.printer = prn
        servers.append(s)
        threading.Thread(target=s.serve_forever, daemon=True).start()
    print('listening on %s:9100 and %s:4000, status %s, slips to %s' % (a.host, a.host, a.status, a.out),
          flush=True)
    try:
        threading.Event().wait()
    except KeyboardInterrupt:
        pass


if __name__ == '__main__':
    main()
