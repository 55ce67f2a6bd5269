# Builds everything into bin/: the stand-in ODBC driver and its odbcinst.ini, the stand-in
# library, the interop library, the updater with its start script, and the tests.
ODBCDIR := $(dir $(firstword $(wildcard /usr/lib/*/odbc/libsqlite3odbc.so /usr/lib/odbc/libsqlite3odbc.so)))
BIN := $(CURDIR)/bin

all: $(BIN)/libaccessodbc.so $(BIN)/odbcinst.ini
	dotnet build tests/Tests.csproj -nologo -v q
	install -m 755 Ixvivik.AccessDatabaseUpdater/accessdbupdater $(BIN)/

$(BIN)/libaccessodbc.so: stubs/accessodbc.c
	mkdir -p $(BIN)
	gcc -shared -fPIC -o $@ $< -L$(ODBCDIR) -Wl,--no-as-needed -l:libsqlite3odbc.so -Wl,-rpath,$(ODBCDIR) -ldl

$(BIN)/odbcinst.ini: stubs/odbcinst.ini
	mkdir -p $(BIN)
	sed 's|@DIR@|$(BIN)|' $< > $@

test: all
	cd $(BIN) && ODBCSYSINI=$(BIN) MONO_IOMAP=all mono Tests.exe

.PHONY: all test
