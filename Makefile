# Builds the site into site/bin and the SQL Server stand-in into stubs/bin with Debian's Mono.
MCS = mcs -sdk:4.5 -nologo -debug-
BIN = site/bin
WEBREFS = -r:System.Web.dll -r:System.Drawing.dll -r:System.Data.dll

all: $(BIN)/AjaxControlToolkit.dll $(BIN)/FarPoint.Web.Spread.dll $(BIN)/SignIn.dll $(BIN)/MessageSenderReport.dll stubs/bin/SqlServer.exe

$(BIN)/AjaxControlToolkit.dll: $(wildcard stubs/AjaxControlToolkit/*.cs)
	mkdir -p $(BIN)
	$(MCS) -target:library $(WEBREFS) -out:$@ $^

$(BIN)/FarPoint.Web.Spread.dll: $(wildcard stubs/FarPoint/*.cs)
	mkdir -p $(BIN)
	$(MCS) -target:library $(WEBREFS) -out:$@ $^

$(BIN)/SignIn.dll: stubs/SignIn.cs
	mkdir -p $(BIN)
	$(MCS) -target:library $(WEBREFS) -out:$@ $^

$(BIN)/MessageSenderReport.dll: $(wildcard src/*.cs src/ASP/*.cs) $(BIN)/AjaxControlToolkit.dll $(BIN)/FarPoint.Web.Spread.dll
	$(MCS) -target:library $(WEBREFS) -r:System.Web.Extensions.dll -r:System.Core.dll -r:System.Configuration.dll \
		-r:$(BIN)/AjaxControlToolkit.dll -r:$(BIN)/FarPoint.Web.Spread.dll -out:$@ $(wildcard src/*.cs src/ASP/*.cs)

stubs/bin/SqlServer.exe: $(wildcard stubs/SqlServer/*.cs)
	mkdir -p stubs/bin
	$(MCS) -target:exe -r:System.Data.dll -r:Mono.Data.Sqlite.dll -out:$@ $^

test: all
	/usr/bin/python3 -m pytest -q tests

clean:
	rm -rf $(BIN) stubs/bin

.PHONY: all test clean
