# 替身：软件作者网站（授权页、广告页与两张图片）的本地 HTTP 服务器，只绑定 127.0.0.1。
# 程序经 http_proxy=http://127.0.0.1:端口 访问原网址，请求行中是完整 URL，这里按其路径提供 site/ 下的文件。
# 用法：python3 stubs/web_server.py 端口
import functools, http.server, os, sys, urllib.parse


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        return super().translate_path(urllib.parse.urlsplit(path).path)


site = os.path.join(os.path.dirname(os.path.abspath(__file__)), 'site')
server = http.server.ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1])),
                                         functools.partial(Handler, directory=site))
server.serve_forever()
