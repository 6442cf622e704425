#!/bin/sh
# Stand-in installer: builds Tool.cs under the four tools' exe names, each with its own file
# version, into the folder given, and writes their install keys under
# HKEY_CURRENT_USER\Software\CyraDex Soft (Mono keeps them under ~/.mono/registry).
set -e
dir=$(realpath -m "${1:?usage: install.sh FOLDER}")
mkdir -p "$dir"
keys=""
tool() { # exe, file version, key
    echo "[assembly: System.Reflection.AssemblyFileVersion(\"$2\")]" > "$dir/version.cs"
    mcs -nologo -out:"$dir/$1" "$(dirname "$0")/Tool.cs" "$dir/version.cs"
    keys="$keys Microsoft.Win32.Registry.SetValue(@\"HKEY_CURRENT_USER\\Software\\CyraDex Soft\\$3\", \"\", @\"$dir\");"
}
tool CNCNetwork.exe 2.1.3.0 "CyraDex Network"
tool MLCEditor.exe 3.1.0.4 "CyraDex MLCEditor"
tool CNCParamEditor.exe 1.2.0.0 "CyraDex ParamEditor"
tool ScrEdit.exe 4.0.2.0 "CyraDex ScreenEditor"
rm "$dir/version.cs"
csharp -e "$keys"
