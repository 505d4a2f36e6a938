src/bin/Download.dll: src/*.cs
	mkdir -p src/bin
	mcs -t:library -r:System.Web -out:$@ $^
test: src/bin/Download.dll
	sh tests/download.sh
run: src/bin/Download.dll
	MONO_IOMAP=all fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 &
	nginx -p $(CURDIR) -c nginx.conf -g 'daemon off;'
