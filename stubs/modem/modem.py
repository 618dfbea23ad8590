#!/usr/bin/env python3
"""Stand-in for the GSM modem on a serial port.

Makes a pseudo-terminal, links its name to PATH (the program's PORT setting), and answers the AT
commands QuickSMS sends in PDU mode: AT+CMGF=0 -> OK; AT+CMGS=n -> the "> " prompt; the PDU,
ended by Ctrl+Z -> "+CMGS: <ref>" and OK; any other AT command -> OK. Each PDU it is sent is
decoded (SMS-SUBMIT, GSM 7-bit) and written to LOG as "<number><TAB><text>".

Usage: modem.py PATH LOG
"""
import os, sys, tty, select

GSM = ("@£$¥èéùìòÇ\nØø\rÅåΔ_ΦΓΛΩΠΨΣΘΞ\x1bÆæßÉ !\"#¤%&'()*+,-./0123456789:;<=>?"
       "¡ABCDEFGHIJKLMNOPQRSTUVWXYZÄÖÑÜ§¿abcdefghijklmnopqrstuvwxyzäöñüà")
EXT = {0x0A: "\f", 0x14: "^", 0x28: "{", 0x29: "}", 0x2F: "\\", 0x3C: "[", 0x3D: "~", 0x3E: "]", 0x40: "|", 0x65: "€"}


def decode(pdu):
    """Number and text of an SMS-SUBMIT PDU in hex."""
    data = bytes.fromhex(pdu)
    i = 1 + data[0]                       # skip the SMSC part
    first = data[i]; i += 2               # first octet, message reference
    digits = data[i]; kind = data[i + 1]; i += 2
    octets = (digits + 1) // 2
    number = "".join("%x%x" % (b & 15, b >> 4) for b in data[i:i + octets])[:digits]
    i += octets
    i += 2                                # protocol, coding scheme
    vpf = (first >> 3) & 3
    i += 1 if vpf == 2 else (7 if vpf in (1, 3) else 0)
    septets = data[i]; body = data[i + 1:]
    text, escape = [], False
    for n in range(septets):
        bit = n * 7
        value = body[bit // 8] >> (bit % 8)
        if bit % 8 > 1 and bit // 8 + 1 < len(body):
            value |= body[bit // 8 + 1] << (8 - bit % 8)
        value &= 0x7F
        if value == 0x1B and not escape:
            escape = True
            continue
        text.append(EXT.get(value, " ") if escape else GSM[value])
        escape = False
    return ("+" if kind == 0x91 else "") + number, "".join(text)


def main(path, log):
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(path):
        os.unlink(path)
    os.symlink(os.ttyname(slave), path)
    buffer, reference, waiting_pdu = "", 0, False
    while True:
        select.select([master], [], [])
        buffer += os.read(master, 4096).decode("latin-1")
        while True:
            if waiting_pdu:
                end = buffer.find("\x1a")
                if end < 0:
                    break
                pdu, buffer = buffer[:end].strip(), buffer[end + 1:]
                waiting_pdu = False
                reference += 1
                try:
                    number, text = decode(pdu)
                    with open(log, "a", encoding="utf-8") as f:
                        f.write("%s\t%s\n" % (number, text))
                    os.write(master, ("\r\n+CMGS: %d\r\n\r\nOK\r\n" % reference).encode())
                except (ValueError, IndexError):
                    os.write(master, b"\r\nERROR\r\n")
                continue
            cut = min([p for p in (buffer.find("\r"), buffer.find("\n")) if p >= 0], default=-1)
            if cut < 0:
                break
            line, buffer = buffer[:cut].strip(), buffer[cut + 1:]
            if not line:
                continue
            if line.upper().startswith("AT+CMGS="):
                waiting_pdu = True
                os.write(master, b"\r\n> ")
            elif line.upper().startswith("AT"):
                os.write(master, b"\r\nOK\r\n")


if __name__ == "__main__":
    main(sys.argv[1], sys.argv[2])
