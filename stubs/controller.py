#!/usr/bin/env python3
"""Stand-in for the controller (a device this machine lacks), for trying and testing the program.

It serves the frame layout written at the top of src/Form1.cs on a pseudo-terminal and answers
from 65536 registers held in memory:
  0x0100..0x011A  monitored values (pv, sv, out1, ... in MonitorRead's order)
  0x0120          status (bit 0 RUN, bit 1 HLD, bit 3 ADV)
  0x0190..0x0192  RUN/RESET, HLD, ADV commands; writing 1 sets and 0 clears the status bit
  0x1000..        settings words (Read/Write of the program)
While RUN is set PV moves towards SV, the output follows the deviation and the time counts up.

    python3 stubs/controller.py /tmp/fp30-com [--station 1]

The path is a symlink to the pty; put it in the program's port setting (INI key [COM] PORT).
"""
import argparse
import os
import pty
import select
import time
import tty

MONITOR = 0x0100
PV, SV, OUT1, TIME, PROGFLG = MONITOR, MONITOR + 1, MONITOR + 2, MONITOR + 10, MONITOR + 24
DP = MONITOR + 16
STATUS = 0x0120
COMMANDS = {0x0190: 0x0001, 0x0191: 0x0002, 0x0192: 0x0008}


def bcc(text):
    x = 0
    for ch in text:
        x ^= ord(ch)
    return "%02X" % (x & 0xFF)


class Controller:
    def __init__(self, station):
        self.station = station
        self.reg = [0] * 0x10000
        self.reg[PV] = 250
        self.reg[SV] = 1000
        self.reg[DP] = 1

    def answer(self, frame):
        """Reply to one frame (without its CR), or None when it is not for this station."""
        check = "*" in frame
        if check:
            frame, cc = frame.rsplit("*", 1)
            if bcc(frame) != cc:
                return None
        if len(frame) < 5 or frame[0] != "@" or not frame[1:4].isdigit():
            return None
        if int(frame[1:4]) != self.station:
            return None
        head = frame[:4]
        try:
            reply = head + "OK" + self.execute(frame[4], frame[5:].split(","))
        except (ValueError, IndexError):
            reply = head + "NG"
        return reply + ("*" + bcc(reply) if check else "")

    def execute(self, command, args):
        reg = int(args[0], 16)
        if command == "R":
            count = int(args[1], 16)
            if count < 1 or reg + count > len(self.reg):
                raise ValueError
            return "".join(",%04X" % self.reg[reg + i] for i in range(count))
        if command == "W":
            value = int(args[1], 16) & 0xFFFF
            self.reg[reg] = value
            if reg in COMMANDS:
                bit = COMMANDS[reg]
                self.reg[STATUS] = self.reg[STATUS] | bit if value else self.reg[STATUS] & ~bit
                self.reg[PROGFLG] = self.reg[STATUS] & 0x0001
            return ""
        raise ValueError

    def step(self):
        """Half a second of the process."""
        if not self.reg[STATUS] & 0x0001 or self.reg[STATUS] & 0x0002:
            self.reg[OUT1] = 0
            return
        pv, sv = signed(self.reg[PV]), signed(self.reg[SV])
        move = max(-10, min(10, sv - pv))
        self.reg[PV] = (pv + move) & 0xFFFF
        self.reg[OUT1] = max(0, min(1000, (sv - pv) * 10))
        self.reg[TIME] = (self.reg[TIME] + 1) & 0xFFFF


def signed(word):
    return word - 0x10000 if word & 0x8000 else word


def main():
    parser = argparse.ArgumentParser(description="Stand-in controller on a pseudo-terminal")
    parser.add_argument("link", help="path of the symlink to the pty, used as the port name")
    parser.add_argument("--station", type=int, default=1)
    args = parser.parse_args()
    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.link):
        os.remove(args.link)
    os.symlink(os.ttyname(slave), args.link)
    print("controller on %s -> %s" % (args.link, os.ttyname(slave)), flush=True)
    controller = Controller(args.station)
    buffer, tick = "", time.time()
    try:
        while True:
            ready, _, _ = select.select([master], [], [], 0.1)
            if ready:
                buffer += os.read(master, 1024).decode("ascii", "replace")
                while "\r" in buffer:
                    frame, buffer = buffer.split("\r", 1)
                    reply = controller.answer(frame.strip("\n"))
                    if reply is not None:
                        os.write(master, (reply + "\r").encode("ascii"))
            if time.time() - tick >= 0.5:
                tick = time.time()
                controller.step()
    finally:
        os.remove(args.link)


if __name__ == "__main__":
    main()
