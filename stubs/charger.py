#!/usr/bin/env python3
"""Stand-in for an ObvaBex AC charger (a device this machine lacks).

It announces the settings held in a JSON file to the configuration tool over
UDP, waits for the tool's reply ("Set to Charger"), prints it and writes the
fields it received into the same file, as a charger applies them, so that the
next announcement shows them.

    python3 stubs/charger.py SETTINGS.json [--port 13202] [--host 127.0.0.1] [--tool-port 23455]
"""
import argparse
import json
import socket


def main():
    parser = argparse.ArgumentParser(description="Charger stand-in for the ObvaBex AC Configuration Tool")
    parser.add_argument("settings", help="JSON file holding the charger's settings")
    parser.add_argument("--port", type=int, default=13202, help="the charger's own UDP port")
    parser.add_argument("--host", default="127.0.0.1", help="address of the configuration tool")
    parser.add_argument("--tool-port", type=int, default=23455, help="UDP port of the configuration tool")
    parser.add_argument("--timeout", type=float, default=600, help="seconds to wait for the tool's reply")
    args = parser.parse_args()

    with open(args.settings, encoding="utf-8") as f:
        settings = json.load(f)

    sock = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
    sock.bind(("", args.port))
    sock.settimeout(args.timeout)
    sock.sendto(json.dumps(settings).encode("utf-8"), (args.host, args.tool_port))
    print("announced %s to %s:%d from port %d" % (args.settings, args.host, args.tool_port, args.port), flush=True)

    try:
        data, sender = sock.recvfrom(4096)
    except socket.timeout:
        print("no reply within %g s" % args.timeout)
        return 1
    reply = json.loads(data.decode("utf-8"))
    print("received from %s:%d" % sender)
    print(json.dumps(reply, ensure_ascii=False, indent=2), flush=True)

    settings.update(reply)
    with open(args.settings, "w", encoding="utf-8") as f:
        json.dump(settings, f, ensure_ascii=False, indent=2)
    print("applied %d fields to %s" % (len(reply), args.settings))
    return 0


if __name__ == "__main__":
    raise SystemExit(main())
