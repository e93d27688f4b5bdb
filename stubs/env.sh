# The environment the program runs in here, with the stand-ins in stubs/ in place of Windows'
# own parts: the registry (.NET version), backslash paths, and Steam as the steam:// handler.
stubs=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
export MONO_REGISTRY_PATH="$stubs/registry"
export MONO_IOMAP=all
export PATH="$stubs/steam:$PATH"
export XDG_DATA_DIRS="$stubs/steam:${XDG_DATA_DIRS:-/usr/local/share:/usr/share}"
mkdir -p "$stubs/steam/steam:/rungameid"
ln -sfn ../../url-to-xdg-open "$stubs/steam/steam:/rungameid/730"
