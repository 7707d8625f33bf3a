/* Stand-in for the Windows API that CognosServerDialog imports from kernel32 (Mono looks for
 * libkernel32.so beside RalvoZa.exe). LoadLibrary returns a non-null handle when <name>.dll lies
 * beside this library, as Windows finds a DLL beside the program, else NULL. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <limits.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

void *LoadLibrary(const char *name)
{
	Dl_info self;
	char path[PATH_MAX];
	if (!dladdr((void *)LoadLibrary, &self))
		return NULL;
	const char *slash = strrchr(self.dli_fname, '/');
	int dirLength = slash ? (int)(slash - self.dli_fname + 1) : 0;
	snprintf(path, sizeof path, "%.*s%s.dll", dirLength, self.dli_fname, name);
	return access(path, F_OK) == 0 ? strdup(path) : NULL;
}
