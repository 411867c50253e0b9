#!/usr/bin/env bash
# Builds the program and the stand-ins in build/, starts the stand-ins of the dictionary site and the
# licence server on 127.0.0.1, points the program's settings at them and runs the program on a
# vocabulary file from the executable's folder: ./start.sh [vocabulary.xml]
set -e
cd "$(dirname "$0")"
vocabulary=$(realpath "${1:-example/vocabulary.xml}")
dotnet build src -o build/app -v q -nologo
dotnet build stubs/StandIns -o build/stand-ins -v q -nologo
sed -i 's#http://www.thefreedictionary.com/#http://127.0.0.1:8765/#; s#http://licensing.example/#http://127.0.0.1:8766/#' build/app/myVocabulary.exe.config
mono build/stand-ins/StandIns.exe 8765 8766 &
standIns=$!
trap 'kill $standIns' EXIT
cd build/app
MONO_IOMAP=all mono myVocabulary.exe "$vocabulary"
