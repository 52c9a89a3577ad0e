#!/usr/bin/env bash
# Builds WordsPacker, starts it in folders of word lists as a user does, and checks what it writes.
set -u
root=$(cd "$(dirname "$0")/.." && pwd)
project="$root/src/ShareAPilot_pc/assets/sharecode/tools/WordsPacker/WordsPacker/WordsPacker.csproj"
dotnet build "$project" -nologo -v quiet || exit 1
work=$(mktemp -d)
trap 'rm -rf "$work"' EXIT
passed=0 failed=0
check() { if "$@"; then passed=$((passed + 1)); echo "ok: $1"; else failed=$((failed + 1)); echo "FAIL: $1"; fi; }

# Writes the nine lists into folder $1, two or three words each.
write_lists() {
  mkdir -p "$1"
  local n=0 level kind
  for level in easy medium hard; do
    for kind in tell draw show; do
      n=$((n + 1))
      printf '%s\n' "$level$kind" "word$n" > "$1/${level}_$kind.txt"
    done
  done
  printf 'café\nёж\nsun\n' > "$1/easy_draw.txt"
}

start() { (cd "$1" && dotnet run --no-build --project "$project" > "$1.log" 2>&1); }

packs_the_nine_lists() {
  write_lists "$work/all"
  start "$work/all" || return 1
  printf '\xef\xbb\xbf%s' 'easytell,word1#café,ёж,sun#easyshow,word3#mediumtell,word4#mediumdraw,word5#mediumshow,word6#hardtell,word7#harddraw,word8#hardshow,word9' > "$work/expected"
  cmp "$work/expected" "$work/all/words.txt"
}

fails_without_a_list() {
  write_lists "$work/missing"
  rm "$work/missing/hard_draw.txt"
  ! start "$work/missing" && [ ! -e "$work/missing/words.txt" ]
}

check packs_the_nine_lists
check fails_without_a_list
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
