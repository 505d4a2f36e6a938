src/9.666/bin/Download.dll: src/9.666/*.cs
	mkdir -p src/9.666/bin
	mcs -t:library -r:System.Web -out:$@ $^
test: src/9.666/bin/Download.dll
	sh tests/download.sh
run: src/9.666/bin/Download.dll
	MONO_IOMAP=all fastcgi-mono-server4 /applications=/:src/9.666 /socket=tcp:127.0.0.1:9000 &
	nginx -p $(CURDIR) -c nginx.conf -g 'daemon off;'
