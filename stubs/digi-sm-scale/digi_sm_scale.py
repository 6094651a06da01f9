#!/usr/bin/python3
"""Stand-in for a DIGI SM300/SM5000/SM700 scale (a device) on its binary TCP port, written from the drivers' code
(CDIGISM300*, CDIGISM5000, CDIGISM700*, CSocketDevice). Frames have no delimiter; the driver sends one frame and
waits for the reply:
  F1 <file> <4 BCD no> <2 bytes length> <body>  write a record      -> 06 (E2 when the file's record limit is full)
  F2 <file>                                      delete the file     -> 06
  F3 <file> <4 BCD no>                           delete one record   -> 06
  F0 <file> <4 BCD no>                           read that record    -> the record, E2 when there is none
  F7 <file> <4 BCD no>                           read the next one   -> the record after no., E2 at the end
A record is the write frame without its two command bytes (number, length, body), as the drivers' parsers read it.
Records are kept in memory per file code and number. A reply of 1460 bytes or more goes out in 1460-byte slices,
each acknowledged by the driver with one 00 byte.
Usage: /usr/bin/python3 stubs/digi-sm-scale/digi_sm_scale.py N[:PORT] [M[:PORT] ...] [--limit FILE=COUNT ...] [-v]
  listens on 127.0.0.N, port 2000+N (or PORT, the scale's "pn="); --limit 25=1 lets file 25 (PLU) hold one record,
  so a write of a further record is answered E2 (FILE in hex, as the file codes);
  -v prints one line per frame."""
import select
import socket
import sys
import threading

SLICE = 1460


def recv_frame(conn, buf):
    """Collects one frame: its length follows from the command (F1: the length field), and whatever else has
    arrived before the reply belongs to it too (some frames are longer or shorter than they say)."""
    while True:
        need = None
        if len(buf) >= 2:
            need = {0xF2: 2, 0xF0: 6, 0xF3: 6, 0xF7: 6}.get(buf[0])
            if buf[0] == 0xF1 and len(buf) >= 8:
                need = max(8, ((buf[6] << 8) | buf[7]) + 2)
        wait = 0.02 if need is not None and len(buf) >= need else 0.5
        if not select.select([conn], [], [], wait)[0]:
            if buf:
                return bytes(buf), bytearray()
            continue
        data = conn.recv(65536)
        if not data:
            return None, buf
        buf += data


def handle(frame, files, limits):
    cmd, code, key = frame[0], frame[1] if len(frame) > 1 else 0, bytes(frame[2:6])
    store = files.setdefault(code, {})
    if cmd == 0xF1:
        if key not in store and code in limits and len(store) >= limits[code]:
            return b'\xE2'
        store[key] = bytes(frame[2:])
        return b'\x06'
    if cmd == 0xF2:
        store.clear()
        return b'\x06'
    if cmd == 0xF3:
        store.pop(key, None)
        return b'\x06'
    if cmd == 0xF0:
        return store.get(key, b'\xE2')
    if cmd == 0xF7:
        after = sorted(k for k in store if k > key)
        return store[after[0]] if after else b'\xE2'
    return b'\xE0'


def send_reply(conn, reply):
    for i in range(0, len(reply), SLICE):
        part = reply[i:i + SLICE]
        conn.sendall(part)
        if len(part) == SLICE:
            conn.recv(1)


def serve(sock, files, limits, verbose):
    while True:
        conn, _ = sock.accept()
        threading.Thread(target=session, args=(conn, sock.getsockname(), files, limits, verbose), daemon=True).start()


def session(conn, addr, files, limits, verbose):
    buf = bytearray()
    with conn:
        try:
            while True:
                frame, buf = recv_frame(conn, buf)
                if frame is None:
                    return
                with lock:
                    reply = handle(frame, files, limits)
                if verbose:
                    print('%s:%d %s -> %s (%d)' % (addr[0], addr[1], frame[:8].hex(' '), reply[:1].hex(), len(reply)),
                          flush=True)
                send_reply(conn, reply)
        except OSError:
            return


lock = threading.Lock()
args = sys.argv[1:]
verbose = '-v' in args
limits = {}
scales = []
i = 0
while i < len(args):
    if args[i] == '--limit':
        f, n = args[i + 1].split('=')
        limits[int(f, 16)] = int(n)
        i += 1
    elif args[i] != '-v':
        n, _, port = args[i].partition(':')
        scales.append(('127.0.0.' + n, int(port) if port else 2000 + int(n)))
    i += 1
threads = []
for ip, port in scales:
    s = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
    s.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    s.bind((ip, port))
    s.listen(5)
    print('DIGI SM scale stand-in on %s:%d' % (ip, port), flush=True)
    threads.append(threading.Thread(target=serve, args=(s, {}, limits, verbose), daemon=True))
for t in threads:
    t.start()
for t in threads:
    t.join()
