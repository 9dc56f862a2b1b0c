MCS = mcs -sdk:4.8 -r:System.Windows.Forms
LIB = bin/BrilaLix.hyperDroid.Common.dll

$(LIB): src/*.cs src/Interop/*.cs
	mkdir -p bin
	$(MCS) -target:library -out:$@ $^

bin/%.exe: */%.cs $(LIB)
	$(MCS) -r:$(LIB) -out:$@ $<

test: bin/Tests.exe bin/HD-RTDLMgr.exe
	mono bin/Tests.exe

example: bin/Example.exe bin/HD-RTDLMgr.exe
	mono bin/Example.exe

.PHONY: test example
