#!/usr/bin/env python3
# Stand-in for the outside web servers the program reads: the Freebox pages (the channel playlist
# http://mafreebox.freebox.fr/freeboxtv/playlist.m3u and the Top 15 audience
# http://audience.free.fr/audience15.xml) and the other playlist sites of the channel importers.
# A small HTTP server on the loopback address only (127.0.0.1) that serves the files of a folder
# (by default stubs/www beside this script: freeboxtv/playlist.m3u, audience15.xml and a test video
# mire.mp4 the playlist's channels point at). The program's settings point at
# http://127.0.0.1:8080/... for runs and tests, so no outside address is ever called.
#
#   python3 stubs/http_server.py [--port 8080] [--dir FOLDER]
#
# --port 0 picks a free port. The first line written on stdout is "Serving FOLDER on
# http://127.0.0.1:PORT/" (the tests read the port from it).
import argparse
import functools
import http.server
import os


class Handler(http.server.SimpleHTTPRequestHandler):
    # Texts are sent as UTF-8, which the program's readers expect.
    extensions_map = dict(http.server.SimpleHTTPRequestHandler.extensions_map)
    extensions_map.update({
        '.xml': 'text/xml; charset=utf-8',
        '.m3u': 'audio/x-mpegurl; charset=utf-8',
        '.mp4': 'video/mp4',
        '.zip': 'application/zip',
    })

    def log_message(self, format, *args):
        pass


def main():
    parser = argparse.ArgumentParser(description="Loopback HTTP server serving the files of a folder.")
    parser.add_argument('--port', type=int, default=8080)
    parser.add_argument('--dir', default=os.path.join(os.path.dirname(os.path.abspath(__file__)), 'www'))
    args = parser.parse_args()
    folder = os.path.abspath(args.dir)
    server = http.server.ThreadingHTTPServer(('127.0.0.1', args.port), functools.partial(Handler, directory=folder))
    server.daemon_threads = True
    print("Serving %s on http://127.0.0.1:%d/" % (folder, server.server_address[1]), flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass
    finally:
        server.server_close()


if __name__ == '__main__':
    main()
