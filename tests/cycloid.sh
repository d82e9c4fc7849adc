# Builds, runs, checks the ground line, the first red pixel at the cusp and the red pixel count.
cd "$(dirname "$0")/.." && mcs -out:cycloid.exe src/*.cs stubs/*.cs || exit 1
out=$(mono cycloid.exe)
if echo "$out" | grep -qx 'DrawLine 30 150 770 150' && [ "$(echo "$out" | grep -m1 SetPixel)" = 'SetPixel 48.5398163397448 150 red' ] && [ "$(echo "$out" | grep -c '^SetPixel .* red$')" = 4334 ]
then echo '1 passed, 0 failed'
else echo '0 passed, 1 failed'; exit 1
fi
