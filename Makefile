FASTCGI = fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000
NGINX = nginx -p "$(CURDIR)" -c nginx.conf

build: src/bin/csDerived.dll

src/bin/csDerived.dll: src/csDerived.cs
	mkdir -p src/bin
	mcs -target:library -r:System.Web -out:$@ src/csDerived.cs

tests/bin/Tests.exe: tests/Tests.cs src/bin/csDerived.dll
	mkdir -p tests/bin
	mcs -r:src/bin/csDerived.dll -out:$@ tests/Tests.cs

# Serves http://127.0.0.1:8080/WebForm1.aspx; Ctrl-C ends both servers.
run: build
	$(FASTCGI) & f=$$!; trap 'kill $$f' EXIT; trap exit INT TERM; $(NGINX)

# Starts both servers, waits (60 s at most) for the page, runs the tests, stops the servers.
test: build tests/bin/Tests.exe
	$(FASTCGI) & f=$$!; $(NGINX) & n=$$!; trap 'kill $$f $$n' EXIT; \
	for i in $$(seq 60); do curl -sf -m 5 -o /dev/null http://127.0.0.1:8080/WebForm1.aspx && break; sleep 1; done; \
	MONO_PATH=src/bin mono tests/bin/Tests.exe

.PHONY: build run test
