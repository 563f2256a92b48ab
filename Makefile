# make test: builds the stand-in server, the library, the example and the tests, and runs the tests
# under Mono.
# make example NAME=...: builds and runs the example with the stand-in.
export LD_LIBRARY_PATH := $(CURDIR)/stubs

stubs/libole32.so: stubs/ole32.c
	gcc -shared -fPIC -O2 -Wall -o $@ $< -lm -lpthread

test: stubs/libole32.so
	dotnet build example -v q -nologo
	dotnet test tests

example: stubs/libole32.so
	dotnet build example -v q -nologo
	mono example/bin/Debug/net48/example.exe $(NAME)

.PHONY: test example
