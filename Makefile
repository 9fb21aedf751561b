CS = mcs -r:System.Windows.Forms

all: bin/SoundUtil.dll bin/libSoundUtilCPP64.so

bin/SoundUtil.dll: src/SoundUtil.cs
	mkdir -p bin && $(CS) -target:library -out:$@ $<

bin/libSoundUtilCPP64.so: stubs/SoundUtilCPP64.cpp
	mkdir -p bin && g++ -shared -fPIC -o $@ $<

bin/Example.exe: example/Example.cs all
	$(CS) -r:bin/SoundUtil.dll -out:$@ $<

bin/Tests.exe: tests/Tests.cs all
	$(CS) -r:bin/SoundUtil.dll -out:$@ $<

test: bin/Tests.exe
	mono $<

example: bin/Example.exe

.PHONY: all test example
