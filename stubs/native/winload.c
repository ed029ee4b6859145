/*
 * Stands in for the Windows loader calls the program imports from kernel32.dll
 * (LoadLibrary, GetProcAddress, FreeLibrary), over dlopen/dlsym/dlclose.
 * Built as "kernel32.dll" next to the program, which Mono takes for that import.
 */
#include <dlfcn.h>
#include <stdlib.h>
#include <string.h>

/* Takes a Windows path as given: backslashes become '/'. NULL or "" fail (dlopen would return the program itself). */
void *LoadLibrary(const char *name)
{
	char *path, *p;
	void *h;

	if (name == NULL || *name == '\0')
		return NULL;
	path = strdup(name);
	if (path == NULL)
		return NULL;
	for (p = path; *p; p++)
		if (*p == '\\')
			*p = '/';
	h = dlopen(path, RTLD_NOW | RTLD_LOCAL);
	free(path);
	return h;
}

void *GetProcAddress(void *h, const char *name)
{
	if (h == NULL || name == NULL)
		return NULL;
	return dlsym(h, name);
}

/* Nonzero on success, like the Windows BOOL. */
int FreeLibrary(void *h)
{
	return h != NULL && dlclose(h) == 0;
}
