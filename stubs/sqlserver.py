# SQL Server stand-in: TDS enough for SqlClient; SELECT * FROM T answers DIR/T.tsv as NVARCHARs.
import socket, struct, sys

def name(s):
    return bytes([len(s)]) + s.encode('utf-16le')

DONE = b'\xfd' + bytes(12)
srv = socket.create_server(('127.0.0.1', 1433))
while True:
    c = srv.accept()[0]
    f = c.makefile('rb')
    while h := f.read(8):
        body = f.read(int.from_bytes(h[2:4], 'big') - 8)
        if h[0] == 18:
            out = b'\0\0\x0b\0\6\1\0\x11\0\1\xff' + bytes(6) + b'\2'
        elif h[0] == 16:
            out = b'\xad\x0c\0\1\x74\0\0\4' + name('S') + bytes(4) + DONE
        else:
            sql = body[int.from_bytes(body[:4], 'little'):].decode('utf-16le')
            rows = [l.split('\t') for l in open(f'{sys.argv[1]}/{sql.split()[-1]}.tsv', encoding='utf-8').read().splitlines()]
            out = b'\x81' + struct.pack('<H', len(rows[0])) + b''.join(bytes(6) + b'\xe7\x40\x1f\x09\x04\xd0\0\x34' + name(n) for n in rows[0])
            for row in rows[1:]:
                out += b'\xd1' + b''.join(struct.pack('<H', len(v) * 2) + v.encode('utf-16le') for v in row)
            out += DONE
        c.sendall(struct.pack('>BBHI', 4, 1, len(out) + 8, 0) + out)
    c.close()
