# Joins the Windows shell stand-ins in for Mono; source it before starting the program or the tests,
# with the program's folder as $1: the compare tools go beside the exe, documents open with ./open
# (.zipx with ./EAP.UI.exe) through libshellopen.so, and FindExecutable answers the same programs.
here=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
cp -L "$here/diffpdf.exe" "$here/comp.vbs" "$1"
export MONO_IOMAP=all
# Mono's inotify watcher reports each read of a watched document as a change (Windows keeps no such
# access notices), so the session's own copy of the file would start its upload again; the managed
# watcher reports writes only.
export MONO_MANAGED_WATCHER=1
export TELRORIX_ASSOC="txt=$here/open;pdf=$here/open;doc=$here/open;docx=$here/open;odt=$here/open;xml=$here/open;xls=$here/open;xlsx=$here/open;zipx=$here/EAP.UI.exe"
export LD_PRELOAD="$here/../Win32Native/libshellopen.so"
