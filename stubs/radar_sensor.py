#!/usr/bin/env python3
"""Stand-in for the radar sensor on its serial line.

These machines have no sensor and no serial port. This program makes a pseudo-terminal, links
its line under the path it is given (a name Mono lists as a serial port, such as /dev/ttyUSB0,
so the program's Com Port form offers it) and answers the frames the program sends, in the forms
the program's MainForm writes and reads them:

  request  0xFA, two command bytes, the value bytes of a write, checksum, 0xFD
  connect      -> 6 bytes, equal to Models.Response.connectedResponse
  disconnect   -> 6 bytes, equal to Models.Response.disconnectedResponse
  read a value -> 7 bytes, the value at index 4
  read a list  -> 16 bytes, ten bytes from index 4
  write        -> 6-byte acknowledgement, 0x2B at index 1 and 0x5A at index 3

It keeps one configuration of its own, so what a write stores a later read returns. A request
with a wrong checksum gets no reply. What it sent that the program had not read when the program
closed the port is dropped, as a real serial line drops it.

Run as root, since the link is made under /dev:  python3 stubs/radar_sensor.py /dev/ttyUSB0
Ctrl+C or SIGTERM stops it and removes the link.
"""
import os
import select
import signal
import sys
import termios
import time
import tty

START, END = 0xFA, 0xFD

# The command bytes, as Models.Command names them: group, then item.
CONNECT = (0x01, 0x01)
DISCONNECT = (0x01, 0x02)
READ, WRITE = 0x02, 0x03

# The reply data bytes of connect and disconnect, as Models.Response holds them.
CONNECTED = (0xD0, 0x8C, 0x08)
DISCONNECTED = (0xDE, 0xE7, 0x86)


def initial_configuration():
    """The sensor's starting values by item, in the byte forms the program reads."""
    return {
        0x01: bytes([45]),                    # detection zone width 4.5 m, in tenths
        0x02: bytes([2]),                     # buzzer starting zone 2
        0x03: bytes([24]),                    # trigger output length 12.0 m, in half metres
        0x04: bytes([0, 25] * 5),             # five 2.5 m detection zones, tenths, high byte first
        0x05: bytes([30]),                    # blind zone width 3.0 m
        0x06: bytes([1, 2, 3, 4] + [0] * 6),  # blind cells 1 to 4, 0 for an unused slot
        0x07: bytes([0, 8] * 5),              # five 0.8 m blind zones
    }


def checksum(packet):
    """XOR of the bytes from index 2 on, plus 93, as MainForm.CalculateChecksumValue."""
    value = 0
    for byte in packet[2:]:
        value ^= byte
    return (value + 93) & 0xFF


def frame(*data):
    packet = bytes([START, *data])
    return packet + bytes([checksum(packet), END])


def request_length(group, item, configuration):
    """A write carries as many value bytes as the item holds; every other request none."""
    if group == WRITE and item in configuration:
        return 5 + len(configuration[item])
    return 5


def reply(request, configuration):
    group, item = request[1], request[2]

    if (group, item) == CONNECT:
        return frame(*CONNECTED)
    if (group, item) == DISCONNECT:
        return frame(*DISCONNECTED)
    if group == READ and item in configuration:
        value = configuration[item]
        return frame(group, item, len(value), *value)
    if group == WRITE and item in configuration:
        configuration[item] = request[3:-2]
        return frame(0x2B, item, 0x5A)

    return b''


def answer(buffer, configuration):
    """Takes the whole requests off the front of buffer and returns the replies to them."""
    replies = b''

    while True:
        start = buffer.find(START)
        if start < 0:
            buffer.clear()
            return replies
        del buffer[:start]

        if len(buffer) < 3:
            return replies
        length = request_length(buffer[1], buffer[2], configuration)
        if len(buffer) < length:
            return replies

        request = bytes(buffer[:length])
        if request[-1] != END or checksum(request[:-2]) != request[-2]:
            # Not a sound request: look for the next start byte.
            del buffer[:1]
            continue

        del buffer[:length]
        replies += reply(request, configuration)


def drop_unread(line):
    """Empties what the line holds that the program has not read."""
    descriptor = os.open(line, os.O_RDWR | os.O_NOCTTY | os.O_NONBLOCK)
    try:
        termios.tcflush(descriptor, termios.TCIFLUSH)
    finally:
        os.close(descriptor)


def serve(master, line, configuration):
    poller = select.poll()
    poller.register(master, select.POLLIN)
    buffer = bytearray()
    written = False

    while True:
        events = poller.poll(1000)
        flags = events[0][1] if events else 0

        if flags & select.POLLIN:
            try:
                buffer.extend(os.read(master, 4096))
            except OSError:
                # The line was closed and nothing is left to read.
                pass
            replies = answer(buffer, configuration)
            if replies:
                os.write(master, replies)
                written = True

        # POLLHUP stands while nobody has the line open.
        if flags & select.POLLHUP:
            buffer.clear()
            if written:
                drop_unread(line)
                written = False
            time.sleep(0.05)


def main():
    link = sys.argv[1] if len(sys.argv) > 1 else '/dev/ttyUSB0'

    master, slave = os.openpty()
    tty.setraw(slave)
    line = os.ttyname(slave)
    os.close(slave)

    if os.path.islink(link):
        os.remove(link)
    os.symlink(line, link)

    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print(f'Radar sensor stand-in on {link} ({line})', flush=True)

    try:
        serve(master, line, initial_configuration())
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(link)


if __name__ == '__main__':
    main()
